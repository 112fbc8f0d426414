/*
 * Copies the scene's lightmap settings into a serializable value and merges a stored value back
 * into the scene. current copies the global settings. AppendToLightmap places the stored lightmaps
 * into empty scene slots, or into new slots at the end, and returns the new scene index of each
 * stored lightmap.
 */
using UnityEngine;

[System.Serializable()]
public class LightmapSettingsValue
{
    [System.Serializable()]
    public class LightmapTextures
    {
        public Texture2D near;
        public Texture2D far;
    }

    /// <summary>
    /// ColorSpace the lightmap baking was done in
    /// </summary>
    public ColorSpace bakedColorSpace;

    /// <summary>
    /// The array of LightmapData stored
    /// </summary>
    public LightmapTextures[] lightmaps;

    public LightmapsMode lightmapsMode;

    public LightProbes lightProbes;


    public static LightmapSettingsValue current{
        get{
            LightmapSettingsValue value = new LightmapSettingsValue();

            value.bakedColorSpace = LightmapSettings.bakedColorSpace;
            value.lightmapsMode = LightmapSettings.lightmapsMode;
            value.lightProbes = LightmapSettings.lightProbes;

            value.lightmaps = new LightmapTextures[LightmapSettings.lightmaps.Length];
            for (int i=0; i<value.lightmaps.Length; i++)
            {
                value.lightmaps[i] = new LightmapTextures();
                value.lightmaps[i].near = LightmapSettings.lightmaps[i].lightmapNear;
                value.lightmaps[i].far = LightmapSettings.lightmaps[i].lightmapFar;
            }
            return value;
        }
    }

    public int[] AppendToLightmap(){
        LightmapSettings.bakedColorSpace =bakedColorSpace;
        int[] to = new int[lightmaps.Length];
        int currentLength = LightmapSettings.lightmaps.Length;
        int toIndex = 0;
        LightmapData[] currentLms = LightmapSettings.lightmaps;
        // A slot counts as free only when both its near and far textures are null; free slots are
        // taken in order until every stored lightmap has one.
        for(int i= 0 ; i<currentLength ; i++){
            if(currentLms[i].lightmapNear == null  &&
               currentLms[i].lightmapFar == null &&
               toIndex < lightmaps.Length)
            {
                to[toIndex++] = i ;
            }
        }

        if(toIndex < lightmaps.Length){
            // Any leftover lightmaps take indices past the current end. With 3 scene lightmaps,
            // slot 1 empty and 2 stored, to becomes [1, 3] and the array grows to 3 + 2 - 1 = 4.
            int walker = toIndex , newindex = currentLength;
            while(walker<lightmaps.Length)
            {
                to[walker++] = newindex++;
            }

            LightmapData[] tmp = currentLms;
            currentLms = new LightmapData[currentLength + lightmaps.Length - toIndex];
            for(int j = 0; j<currentLength; j++){
                currentLms[j] = tmp[j];
            }
        }

        for(int i = 0, length = lightmaps.Length ; i< length ; i++){
            currentLms[ to[i] ] = new LightmapData();
            currentLms[ to[i] ].lightmapNear = lightmaps[i].near;
            currentLms[ to[i] ].lightmapFar = lightmaps[i].far;
        }
        
        // The edited array is assigned back as a whole, and then the stored lightmap mode replaces
        // the scene's.
        LightmapSettings.lightmaps = currentLms;
        
        LightmapSettings.lightmapsMode = lightmapsMode;
        return to;
    }
}
