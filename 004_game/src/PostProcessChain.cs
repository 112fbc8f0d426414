/*
 * Renders the camera into an offscreen texture whose size follows the measured frame rate, then
 * applies bloom, tone mapping, gamma and a temporal SMAA-style resolve through one shader material
 * before blitting to a destination. The TargetTexture setter records the base size, and
 * UpdateResolution rebuilds renderTexture at that base size times dynamicScale and makes it the
 * camera's target. Each frame, Update adjusts dynamicScale, switches depth and history textures on
 * or off, and jitters the projection. PostProcess reads renderTexture as its source. OnRenderImage
 * swaps the frame's source in while PostProcess runs, and PostProcessChainInternal calls
 * PostProcess from a child camera with that camera's target as the destination.
 */
using UnityEngine;

#region Post Process Pipeline
[ExecuteInEditMode, RequireComponent(typeof(Camera))]
public class PostProcessChain : MonoBehaviour
{
    const float fps_update_interval = 1f;
    const float dynamic_update_interval = 1f;
    /// <summary>
    /// Bloom buffers are the render texture's size divided by this in each axis, using integer
    /// division: 1280x720 gives 320x180.
    /// </summary>
    const int divider = 4;

    public Shader postProcessingShader;
    Material postProcessingMaterial;
    Camera _cameraSelf;
    RenderTexture _originRenderTexture;
    RenderTexture renderTexture;

    //dynamic debug part
    public bool showFPS = true;
    Rect info_rect = new Rect(10, 10, 50, 20);
    GUIStyle fps_style = new GUIStyle();
    float fps = 60;
    float fps_shown = 60;
    /// <summary>
    /// Counts down from fps_update_interval; the on-screen value and its colour refresh only when
    /// it reaches zero.
    /// </summary>
    float fps_update_time = fps_update_interval;

    //Dynamic Resulution part

    int greenCombo = 0;
    /// <summary>
    /// greenCombo and redCombo count consecutive once-per-second checks above 20 fps or below 10
    /// fps; any check that breaks a streak resets its counter to 0.
    /// </summary>
    int redCombo = 0;
    /// <summary>
    /// Fraction of the base size used for rendering. Update keeps it between 0.5 and 1 and holds it
    /// at 1 while dynamicResolution is off.
    /// </summary>
    private float dynamicScale = 1f;
    private float dynamic_update_time = dynamic_update_interval;

    /// <summary>
    /// Base size set by TargetTexture; _width and _height below are the scaled size currently in
    /// use.
    /// </summary>
    private int _startHeight;
    private int _startWidth;
    private int _height;
    private int _width;
    public bool dynamicResolution = true;
    /// <summary>
    /// The dynamicScale that the current renderTexture was built with; Update rebuilds when the two
    /// differ.
    /// </summary>
    private float _scale = 1f;

    /// <summary>
    /// Halves bloomBlurSize to form the blur offset sent in _bloomParameter.
    /// </summary>
    const float widthMod = 0.5f;

    /* Target Texture*/
    public RenderTexture TargetTexture
    {
        get { return this._originRenderTexture; }
        // Uses the screen size as the base when the texture is null and the texture's own size
        // otherwise, then resets the scale to 1 and rebuilds.
        set
        {
            this._originRenderTexture = value;

            if (_originRenderTexture == null)
            {
                _startWidth = UnityEngine.Screen.width;
                _startHeight = UnityEngine.Screen.height;
            }
            else
            {
                _startWidth = _originRenderTexture.width;
                _startHeight = _originRenderTexture.height;
            }

            // UpdateResolution replaces this assignment straight away by pointing the camera at
            // the new scaled renderTexture; the value kept in _originRenderTexture is what
            // OnDisable restores.
            _cameraSelf.targetTexture = value;
            dynamicScale = 1f;
            UpdateResolution();
        }
    }



    [Range(0, 1.5f)]
    public float bloomThreshhold = .25f;
    [Range(0, 2.5f)]
    public float bloomIntensity = .75f;
    [Range(0.25f, 5.5f)]
    public float bloomBlurSize = 1f;
    [Range(1, 4)]
    public int bloomBlurIterations = 1;

    [Range(0.1f, 10f)]
    public float toneMappingExposure = 1.5f;
    public bool fastBloom = false;
    public bool toneMapping = false;
    public bool gammaCorrection = false;


    public bool SMAA = false;
    bool depthEnabled1 = false;
    bool SMAA_initialized = false;

    /// <summary>
    /// PostProcess passes x through, replaces y with 0 and sends z and w as reciprocals, so the
    /// default 24 and 32 become 1/24 and 1/32.
    /// </summary>
    public Vector4 SMAAParams = new Vector4(0.8f, 0, 24, 32);

    /// <summary>
    /// RT0 receives the current frame. RT1 and RT2 swap every frame, leaving RT2 with the latest
    /// resolved image, which is also the history for the next frame.
    /// </summary>
    RenderTexture SMAA_RT0;
    RenderTexture SMAA_RT1;
    RenderTexture SMAA_RT2;

    /// <summary>
    /// The previous frame's un-jittered GPU view-projection, combined with the current one into
    /// combinedVP.
    /// </summary>
    Matrix4x4 prevViewProj;

    /// <summary>
    /// Cycles through 0 to 7, giving an eight-frame jitter pattern.
    /// </summary>
    int JitterIdx = 0;


    void Awake()
    {
        if (postProcessingShader == null)
        {
            postProcessingShader = Shader.Find("Hidden/PostProcessChain");
        }

        // The material is hidden and not saved with the scene; every effect below sets keywords
        // and parameters on this one instance.
        postProcessingMaterial = new Material(postProcessingShader);
        postProcessingMaterial.hideFlags = HideFlags.HideAndDontSave;
        _cameraSelf = this.GetComponent<Camera>();
    }

    /// <summary>
    /// Going through TargetTexture re-reads the camera's current target and rebuilds renderTexture.
    /// Clearing the history and depthEnabled1 makes the next Update run the SMAA set-up again if
    /// SMAA is on.
    /// </summary>
    void OnEnable()
    {
        if (renderTexture != null)
        {
            DestroyImmediate(renderTexture);
            renderTexture = null;
        }

        TargetTexture = _cameraSelf.targetTexture;

        DestroySMAARelated();
        SMAA_initialized = false;
        depthEnabled1 = false;
    }

    void OnDisable()
    {
        // This mask clears every depth-mode flag except DepthNormals.
        _cameraSelf.depthTextureMode &= DepthTextureMode.DepthNormals;
        _cameraSelf.targetTexture = _originRenderTexture;
        _originRenderTexture = null;
    }

    void OnDestroy()
    {
        if (renderTexture != null)
        {
            DestroyImmediate(renderTexture);
            renderTexture = null;
        }

        DestroySMAARelated();
    }

    /// <summary>
    /// Each existing texture is destroyed and its field nulled. UpdateResolution recreates a null
    /// field only when forced, so the textures stay gone until SMAA is switched on again.
    /// </summary>
    void DestroySMAARelated()
    {
        if (SMAA_RT0 != null)
        {
            DestroyImmediate(SMAA_RT0);
            SMAA_RT0 = null;
        }

        if (SMAA_RT1 != null)
        {
            DestroyImmediate(SMAA_RT1);
            SMAA_RT1 = null;
        }

        if (SMAA_RT2 != null)
        {
            DestroyImmediate(SMAA_RT2);
            SMAA_RT2 = null;
        }
    }

    /// <summary>
    /// fps is an exponential average weighting each new sample by 0.3: at 60 fps, a 20 ms frame (50
    /// fps) gives 0.3*50 + 0.7*60 = 57. A delta below 1 ms sets fps to 0.
    /// </summary>
    void Update()
    {
        //FPS parts
        if (Time.deltaTime < 0.001)
            fps = 0;
        else
            fps = .3f*(1f / Time.deltaTime) + (1 - .3f) * fps;

        if (showFPS)
        {
            fps_update_time -= Time.deltaTime;
            if (fps_update_time <= 0)
            {
                fps_update_time = fps_update_interval;
                fps_shown = fps;

                // Under 10 fps the label is red, from 10 up to 20 it is yellow, and otherwise it
                // is green.
                if (fps_shown < 10)
                    fps_style.normal.textColor = Color.red;
                else if (fps_shown < 20)
                    fps_style.normal.textColor = Color.yellow;
                else
                    fps_style.normal.textColor = Color.green;
            }
        }

        //Dynamic Resolution parts
        if (dynamicResolution)
        {
            // The scale is checked once per dynamic_update_interval, which is one second.
            dynamic_update_time -= Time.deltaTime;
            if (dynamic_update_time <= 0f)
            {
                dynamic_update_time = dynamic_update_interval;
                // More than five consecutive good checks, so the sixth, raise the scale by 0.02
                // with a cap at 1.
                if (fps>20)
                {
                    greenCombo++;
                    if (greenCombo>5)
                    {
                        dynamicScale = Mathf.Min(dynamicScale + .02f, 1f);
                        greenCombo = 0;
                    }
                }
                else
                {
                    greenCombo = 0;
                }


                // Two consecutive checks under 10 fps lower the scale by 0.02 with a floor at 0.5;
                // at 0.9 scale, a 1920x1080 base renders at 1728x972.
                if (fps < 10)
                {
                    redCombo++;
                    if (redCombo > 1)
                    {
                        dynamicScale = Mathf.Max(dynamicScale - .02f, .5f);
                        redCombo = 0;
                    }
                }
                else
                {
                    redCombo = 0;
                }
                
            }
        }
        else
        {
            dynamicScale = 1f;
        }

        //SMAA
        if (SMAA && !depthEnabled1)
        {
            // Switching SMAA on requests a depth texture, forces all three history textures to
            // exist at the current size, marks the history empty and seeds prevViewProj so the
            // first motion matrix has a previous value.
            depthEnabled1 = true;
            _cameraSelf.depthTextureMode |= DepthTextureMode.Depth;
            UpdateResolution(true);
            SMAA_initialized = false;
            
            prevViewProj = getViewProjMatrix();
        }
        else if (!SMAA && depthEnabled1)
        {
            depthEnabled1 = false;
            _cameraSelf.depthTextureMode &= DepthTextureMode.DepthNormals;
            DestroySMAARelated();
        }

        if (SMAA)
        {
            // Halton bases 2 and 3 at indices 1 to 8 give offsets within half a pixel. At index 2,
            // for example, x gets (0.25-0.5)/_width and y gets (0.667-0.5)/_height. PostProcess
            // resets the projection before reading it, so the motion matrix excludes this offset.
            JitterIdx = (JitterIdx + 1) % 8;
            Matrix4x4 P = _cameraSelf.projectionMatrix;
            P[0, 2] += ((Halton(JitterIdx + 1, 2) - 0.5f) / _width);
            P[1, 2] += ((Halton(JitterIdx + 1, 3) - 0.5f) / _height);
            _cameraSelf.projectionMatrix = P;
        }


        // A rebuild happens when the texture is missing or when the scale changed since the last
        // build.
        if (renderTexture == null || _scale != dynamicScale)
            UpdateResolution();
    }

    /// <summary>
    /// Returns the given texture unchanged when it already matches _width x _height. Otherwise it
    /// destroys the texture and returns a new HDR texture without depth, so callers must store the
    /// result.
    /// </summary>
    RenderTexture CreateSMAATexture(RenderTexture origin)
    {
        if (origin == null || origin.width != _width || origin.height != _height)
        {
            if (origin != null)
            {
                DestroyImmediate(origin);
            }

            origin = new RenderTexture(_width, _height, 0, RenderTextureFormat.DefaultHDR);
            origin.useMipMap = false;
            origin.filterMode = FilterMode.Bilinear;
            origin.anisoLevel = 1;
            origin.hideFlags = HideFlags.HideAndDontSave;
            origin.Create();
        }
        return origin;
    }

    /// <summary>
    /// Sizes are truncated: a 1366 base at 0.98 gives 1338. renderTexture is always recreated, even
    /// at an unchanged size, with a 16-bit depth buffer and point filtering. Existing history
    /// textures, or all three when forced, are resized to match.
    /// </summary>
    void UpdateResolution(bool forceCreateSMAA = false)
    {
        

        _width = (int)(_startWidth * dynamicScale);
        _height = (int)(_startHeight * dynamicScale);

        

        _scale = dynamicScale;

        if (renderTexture != null)
        {
            DestroyImmediate(renderTexture);
        }

        renderTexture = new RenderTexture(_width, _height, 16, RenderTextureFormat.Default);
        renderTexture.useMipMap = false;
        renderTexture.filterMode = FilterMode.Point;
        renderTexture.anisoLevel = 1;
        renderTexture.hideFlags = HideFlags.HideAndDontSave;
        renderTexture.Create();
        _cameraSelf.targetTexture = renderTexture;
        

        if (forceCreateSMAA || SMAA_RT0 != null) SMAA_RT0 = CreateSMAATexture(SMAA_RT0);
        if (forceCreateSMAA || SMAA_RT1 != null) SMAA_RT1 = CreateSMAATexture(SMAA_RT1);
        if (forceCreateSMAA || SMAA_RT2 != null) SMAA_RT2 = CreateSMAATexture(SMAA_RT2);
    }


    /// <summary>
    /// Radical inverse: the digits of Index in the given base are mirrored after the point. Index 3
    /// in base 2 (binary 11) gives 0.5 + 0.25 = 0.75, and Index 0 gives 0.
    /// </summary>
    float Halton(int Index, int Base)
    {

        float fResult = 0;
        float fInvBase = 1.0f / Base;
        float fFraction = fInvBase;
        while (Index > 0)
        {
            fResult += (Index % Base) * fFraction;
            Index /= Base;
            fFraction *= fInvBase;
        }
        return fResult;
    }

    Matrix4x4 getViewProjMatrix()
    {
        Matrix4x4 viewMatrix = _cameraSelf.worldToCameraMatrix;
        // The false flag leaves the projection in the form used when rendering to the screen
        // rather than to a render texture, and this GPU-adjusted projection is multiplied by the
        // world-to-camera matrix.
        Matrix4x4 projMatrix = GL.GetGPUProjectionMatrix(_cameraSelf.projectionMatrix, false);

        return projMatrix * viewMatrix;
    }

    /* Post Process */
    public void PostProcess(RenderTexture dest)
    {
        // Requires renderTexture to hold the scene image and, with SMAA on, the three history
        // textures to exist. The bloom temporary is released only at the end, after the final blit
        // has read it.
        RenderTexture bloom = null;

        if (fastBloom)
        {
            postProcessingMaterial.EnableKeyword("_BLOOM");
            int rtW = renderTexture.width / divider;
            int rtH = renderTexture.height / divider;

            //the texel size
            postProcessingMaterial.SetVector("_MainTex_TexelSize", new Vector4(1f / _width, 1f / _height, 0, 0));

            postProcessingMaterial.SetVector("_bloomParameter", new Vector4(bloomBlurSize * widthMod, 0, bloomThreshhold, bloomIntensity));
            var tmpHighPass = RenderTexture.GetTemporary(rtW, rtH, 0, renderTexture.format);
            // Pass 1 copies the source into the quarter-size buffer using the threshold and
            // intensity just set in _bloomParameter.
            Graphics.Blit(renderTexture, tmpHighPass, postProcessingMaterial, 1);

            // Runs twice per iteration, alternating pass 2 (even i) and pass 3 (odd i), each time
            // widening the offset by 0.5; with size 1 and two iterations the offsets are 0.5, 1,
            // 1.5 and 2. Each new temporary replaces and releases the previous one, so only one
            // blur buffer is held.
            for (int i = 0; i < bloomBlurIterations * 2; i++)
            {
                postProcessingMaterial.SetVector("_bloomParameter", new Vector4(bloomBlurSize * widthMod + i * 0.5f, 0, bloomThreshhold, bloomIntensity));

                if (bloom == null)
                {
                    bloom = RenderTexture.GetTemporary(rtW, rtH, 0, renderTexture.format);
                    Graphics.Blit(tmpHighPass, bloom, postProcessingMaterial, (i % 2 == 0) ? 2 : 3);
                }
                else
                {
                    var tmp2 = RenderTexture.GetTemporary(rtW, rtH, 0, renderTexture.format);
                    Graphics.Blit(bloom, tmp2, postProcessingMaterial, (i % 2 == 0) ? 2 : 3);
                    RenderTexture.ReleaseTemporary(bloom);
                    bloom = tmp2;
                }
            }
            RenderTexture.ReleaseTemporary(tmpHighPass);
            postProcessingMaterial.SetTexture("_BloomTex", bloom);
        }
        else
        {
            postProcessingMaterial.DisableKeyword("_BLOOM");
        }

        if (toneMapping)
        {
            postProcessingMaterial.SetFloat("_ExposureAdjustment", toneMappingExposure);
            postProcessingMaterial.EnableKeyword("_TONEMAPPING_PHOTOGRAPHIC");
        }
        else {
            postProcessingMaterial.DisableKeyword("_TONEMAPPING_PHOTOGRAPHIC");
        }

        if (gammaCorrection)
        {
            postProcessingMaterial.EnableKeyword("_GAMMA");
        }
        else 
        {
            postProcessingMaterial.DisableKeyword("_GAMMA");
        }

        if (SMAA)
        {

            // This drops the jitter added in Update before the matrices are read. combinedVP, the
            // previous view-projection times the inverse of the current one, takes current
            // clip-space positions to where they were last frame.
            _cameraSelf.ResetProjectionMatrix();
            Matrix4x4 curViewProj = getViewProjMatrix();
            postProcessingMaterial.SetMatrix("combinedVP", prevViewProj * curViewProj.inverse);
            prevViewProj = curViewProj;

            SMAA_RT0.DiscardContents();
            Graphics.Blit(renderTexture, SMAA_RT0, postProcessingMaterial, 0);

            postProcessingMaterial.SetVector("SMAATexel", new Vector4(1f / _width, 1f / _height, 0, 0));
            postProcessingMaterial.SetVector("SMAAParams", new Vector4(SMAAParams.x, 0f, 1f / SMAAParams.z, 1f / SMAAParams.w));

            // On the first frame after set-up there is no history, so RT0 blends with itself;
            // after that, RT2 supplies last frame's result.
            postProcessingMaterial.SetTexture("_MainTex1", SMAA_initialized ? SMAA_RT2 : SMAA_RT0);


            SMAA_RT1.DiscardContents();
            Graphics.Blit(SMAA_RT0, SMAA_RT1, postProcessingMaterial, 4);

            SMAA_initialized = true;

            // After the swap, RT2 holds this frame's resolve, which is blitted to dest below and
            // becomes the next frame's history.
            RenderTexture tmp = SMAA_RT1;
            SMAA_RT1 = SMAA_RT2;
            SMAA_RT2 = tmp;
        }

        if (SMAA)
        {
            Graphics.Blit(SMAA_RT2, dest);
        }
        else
        {
            // Without SMAA, pass 0 writes straight to the destination.
            Graphics.Blit(renderTexture, dest, postProcessingMaterial, 0);
        }

        if (fastBloom)
            RenderTexture.ReleaseTemporary(bloom);
    }

    /*Copy from src to dest, with postprocess*/
    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        // renderTexture points at src only while PostProcess runs, and the owned texture is
        // restored afterwards so Update's rebuild check and UpdateResolution still see it.
        RenderTexture _last = renderTexture;
        renderTexture = src;


        PostProcess(dest);

        renderTexture = _last;
    }



    public void OnGUI()
    {
        if (!UnityEngine.Application.isPlaying)
            return;
        string t = string.Empty;
        if (showFPS)
        {
            t = string.Format("FPS: {0:F2}\n", fps_shown);
        }

        // With dynamic resolution on, the label also shows the current scaled size, on the line
        // after the FPS when that is shown.
        if (dynamicResolution) t += string.Format("{0}x{1}", _width, _height);

        GUI.Label(info_rect, t, fps_style);
    }
}
#endregion

#region Post Process Pipeline Entry
/// <summary>
/// Sits on a camera whose transform parent has a Camera and a PostProcessChain. It renders no
/// layers, clears to a solid colour and draws 0.1 after the parent, then, after its own render, has
/// the parent chain write into this camera's target.
/// </summary>
public class PostProcessChainInternal : MonoBehaviour
{
    Camera _cameraSelf;
    PostProcessChain _cameraFake;

    void Start()
    {
        _cameraSelf = this.GetComponent<Camera>();
        _cameraSelf.hdr = false;
        _cameraSelf.useOcclusionCulling = true;
        _cameraSelf.clearFlags = CameraClearFlags.SolidColor;
        _cameraSelf.cullingMask = 0;
        var parent = this.transform.parent;

        var parentCameraComponent = parent.GetComponent<Camera>();
        _cameraSelf.depth = parentCameraComponent.depth + 0.1f;

    }

    void OnPostRender()
    {
        // The parent's chain is looked up on first use and cached for later frames.
        if (_cameraFake == null)
            _cameraFake = this.transform.parent.GetComponent<PostProcessChain>();
        _cameraFake.PostProcess(_cameraSelf.targetTexture);
    }

}
#endregion
