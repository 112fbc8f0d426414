/*
 * Draws a label's emote glyphs as quads from stored vertex, UV and color lists, and animates each
 * quad by swapping its atlas sprite over time. AddAnim and ClearEmotes build and reset those lists
 * and their animations. OnFill refreshes changed frames and copies the stored geometry into the
 * label's output buffers. Animation entry i drives the four vertices starting at i*4, so emote
 * quads and animations must be added in the same order. Frame sequences are cached in a static
 * dictionary shared by every instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[AddComponentMenu("NGUI/UI/NGUI Emote")]
[ExecuteInEditMode]
public class UIEmote : UILabel
{
    DateTime mTime;
    bool mOffsetChanged = false;
    [SerializeField][HideInInspector]
    BetterList<Vector3>  mVerts = new BetterList<Vector3>();
    [SerializeField][HideInInspector]
    BetterList<Vector3>  mOffsetVerts = new BetterList<Vector3>();
    [SerializeField][HideInInspector]
    BetterList<Vector2>  mUvs = new BetterList<Vector2>();
    [SerializeField][HideInInspector]
    BetterList<Color32>  mCols = new BetterList<Color32>();

    [SerializeField][HideInInspector]
    BetterList<EmoteAnimation> mAnims = new BetterList<EmoteAnimation>();

    /// <summary>
    /// The key is only the prefix, so the first atlas seen for a prefix supplies the frames for
    /// every instance that uses it.
    /// </summary>
    static  Dictionary<string, SymbolAnimation> symbolAnimations = new Dictionary<string, SymbolAnimation>();

    Vector3 mOffsetPos = Vector3.zero;

    public BetterList<Vector3> verts
    {
        get
        {
            return mVerts;
        }
        set
        {
            mVerts = value;
        }
    }
    public BetterList<Vector2> uvs
    {
        get
        {
            return mUvs;
        }
        set
        {
            mUvs = value;
        }
    }
    public BetterList<Color32> cols
    {
        get
        {
            return mCols;
        }
        set
        {
            mCols = value;
        }
    }
    public BetterList<EmoteAnimation> anims
    {
        get
        {
            return mAnims;
        }
        set
        {
            mAnims = value;
        }
    }

    public void AddAnim(BMSymbol symbol)
    {
        // The prefix is the sprite name up to the last underscore, so "smile_01" gives "smile"; a
        // name without an underscore is used whole.
        int idx = symbol.spriteName.LastIndexOf("_");
        string prefix = symbol.spriteName;
        if (idx != -1)
        {
            prefix = symbol.spriteName.Substring(0, idx);
        }

        SymbolAnimation anim = null;
        if (!symbolAnimations.ContainsKey(prefix))
        {
            anim = new SymbolAnimation(symbol, bitmapFont.atlas, prefix);
            symbolAnimations[prefix] = anim;
        }
        else
        {
            anim = symbolAnimations[prefix];
        }
        mAnims.Add(new EmoteAnimation(anim));
    }

	public void ClearEmotes()
	{
		mVerts.Clear();
		mUvs.Clear();
		mCols.Clear();
		mAnims.Clear();

        mTime = DateTime.Now;
		mChanged = true;
        // Forcing mOffsetChanged and recording the current position makes the next input-mode
        // OnFill rebuild the offset vertices without waiting for the transform to move.
        mOffsetChanged = true;
        mOffsetPos = transform.position;
	}

    #region Emote Anim
    public class SymbolAnimation
    {
        public BMSymbol symbol;
        public List<string> mSpriteNames = new List<string>();

        public SymbolAnimation(BMSymbol _symbol, UIAtlas atlas, string prefix)
        {
            symbol = _symbol;
            if (atlas == null) return;

            // Clear the previous list of sprites
            mSpriteNames.Clear();

            if (atlas != null)
            {
                List<UISpriteData> sprites = atlas.spriteList;

                for (int i = 0, imax = sprites.Count; i < imax; ++i)
                {
                    UISpriteData sprite = sprites[i];

                    // Matching is a plain prefix test, so "smile" also picks up "smiley_01".
                    // Frames are sorted by name, so "_10" comes before "_2" unless the numbers are
                    // zero-padded.
                    if (string.IsNullOrEmpty(prefix) || sprite.name.StartsWith(prefix))
                    {
                        mSpriteNames.Add(sprite.name);
                    }
                }
                mSpriteNames.Sort();
            }
        }

        public string GetSpriteName(int idx)
        {
            return mSpriteNames[idx];
        }
    }
    public class EmoteAnimation
    {
        SymbolAnimation anim;
        public float delta;
        public int index;

        public EmoteAnimation(SymbolAnimation _anim)
        {
            anim = _anim;
            delta = 0.0f;
            index = 0;
        }

        public bool Update(float deltaTime)
        {
            int prevIndex = index;
            // OnFill passes seconds since midnight, so the frame comes from absolute time rather
            // than from accumulated deltas. For example, 3600.5 s at mFPS 10 with 4 frames gives
            // 36005 % 4 = 1. Single-frame symbols, zero FPS and edit mode leave the index
            // unchanged, so Update returns false.
            if (anim.mSpriteNames.Count > 1 && Application.isPlaying && anim.symbol.mFPS > 0f)
            {
                index = (int)(deltaTime * anim.symbol.mFPS);
                index = index % anim.mSpriteNames.Count;
            }
            bool ret = prevIndex != index;
            return ret;
        }

        public string GetSpriteName()
        {
            return anim.GetSpriteName(index);
        }
    }
    #endregion

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        if (mVerts.size == 0) return;
        TimeSpan ts = DateTime.Now - DateTime.Today;
        mTime = DateTime.Now;
        if (mUvs != null)
        {
            // Only quads whose frame changed get new UVs. Their four entries from i*4 are
            // overwritten in place in mUvs, so later fills reuse them.
            for (int i = 0; i < mAnims.size; ++i)
            {
                if (mAnims[i].Update((float)ts.TotalSeconds))
                {       // anim index change.
                    Texture tex = bitmapFont.atlas.texture;
                    UISpriteData uv = bitmapFont.atlas.GetSprite(mAnims[i].GetSpriteName());
                    Rect rect = new Rect(uv.x, uv.y, uv.width, uv.height);
                    rect = NGUIMath.ConvertToTexCoords(rect, tex.width, tex.height);
                    float x0 = rect.xMin;
                    float y0 = rect.yMin;
                    float x1 = rect.xMax;
                    float y1 = rect.yMax;
                    // Corner order is xMin/yMin, xMin/yMax, xMax/yMax, xMax/yMin, and it must
                    // match the order of each quad's four stored vertices.
                    mUvs.buffer[i * 4].x = x0;
                    mUvs.buffer[i * 4].y = y0;
                    mUvs.buffer[i * 4 + 1].x = x0;
                    mUvs.buffer[i * 4 + 1].y = y1;
                    mUvs.buffer[i * 4 + 2].x = x1;
                    mUvs.buffer[i * 4 + 2].y = y1;
                    mUvs.buffer[i * 4 + 3].x = x1;
                    mUvs.buffer[i * 4 + 3].y = y0;
                }
            }
        }
        // In input mode the stored vertices are copied and shifted by ApplyOffset, which leaves
        // mVerts untouched. The copy is rebuilt when the transform has moved or when ClearEmotes
        // forced it.
        if (mIsInput)
        {
            if (mOffsetPos != transform.position)
            {
                mOffsetChanged = true;
                mOffsetPos = transform.position;
            }
            if (mOffsetChanged)
            {
                mOffsetVerts.Clear();
                for (int i = 0; i < mVerts.size; ++i)
                {
                    mOffsetVerts.Add(mVerts[i]);
                }
                ApplyOffset(mOffsetVerts, 0);
            }
        }

        int start = verts.size;
        Color col = color;
        col.a = finalAlpha;

        string text = processedText;
        int end = verts.size;
        UpdateNGUIText();
        NGUIText.tint = col;

        // Stored geometry is appended after whatever the output already holds. UVs and colors are
        // copied only when their stored lists are non-empty, so those lists must then be at least
        // as long as mVerts.
        for (int i = 0; i < mVerts.size; ++i)
        {
            if (mIsInput)
            {
                verts.Add(mOffsetVerts[i]);
            }
            else
            {
                verts.Add(mVerts[i]);
            }
            if (uvs != null && mUvs.size > 0)
            {
                uvs.Add(mUvs[i]);
            }
            if (cols != null && mCols.size > 0)
            {
                cols.Add(mCols[i]);
            }
        }
        // Flagging the widget as changed after every fill requests another fill, which lets the
        // time-based frames keep advancing.
        mChanged = true;
    }
}
