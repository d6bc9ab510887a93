/*
 * Pixel helpers for Texture2D. They save a texture as PNG, copy or alpha-blend one texture onto
 * another at an offset, and upload changes with Apply. Copy and Blend only change the CPU pixel
 * arrays, so Apply must follow before the result shows. Both need readable textures because they
 * read pixels back.
 */
using UnityEngine;

public class TextureUtil
{
    public static void Save(Texture2D texture, string filename)
    {
        // The pixels are copied into a fresh texture before encoding. The PNG is written under
        // Application.persistentDataPath with the given file name.
        Color[] colors = texture.GetPixels();
        Texture2D newTexture = new Texture2D(texture.width, texture.height);
        newTexture.SetPixels(colors);
        byte[] pngData = newTexture.EncodeToPNG();
        // The temporary texture is freed at once after encoding.
        Object.DestroyImmediate(newTexture);
        System.IO.File.WriteAllBytes(Application.persistentDataPath + "/" + filename, pngData);
    }

    public static void Copy(Texture2D destTex, Texture2D srcTex)
    {
        Copy(destTex, srcTex, 0, 0);
    }

    public static void Copy(Texture2D destTex, Texture2D srcTex, int offsetX, int offsetY)
    {
        // Copying a texture onto itself is refused with a warning and nothing changes.
        if(destTex == srcTex) {
            Debug.LogWarning("TextureUtil.Copy(): destTex == srcTex");
            return;
        }

        int srcwh = srcTex.width * srcTex.height;
        int destw = destTex.width;
        int desth = destTex.height;
        Color32[] srcColors = srcTex.GetPixels32();
        Color32[] destColors = destTex.GetPixels32();

        // Source pixels are walked row by row from row 0. Source row r lands on destination row
        // offsetY + desth - 1 - r. For example, a 2x2 source onto a 4x4 target with no offset
        // sends index 0 to row 3 and index 2 to row 2.
        for(int srcIndex = 0; srcIndex < srcwh; srcIndex++) {
            int destX = offsetX + (srcIndex % srcTex.width);
            int destY = offsetY + desth - (srcIndex / srcTex.width + 1);
            // Pixels that fall outside the destination are dropped, so any offset, including a
            // negative one, is clipped instead of overflowing.
            if(destX >= 0 && destX < destw && destY >= 0 && destY < desth) {
                int destIndex = destY * destw + destX;
                // Fully transparent source pixels are skipped. Any other alpha overwrites the
                // destination pixel entirely.
                if(srcColors[srcIndex].a != 0) {
                    destColors[destIndex] = srcColors[srcIndex];
                }
            }
        }
        // This changes the pixel data only; Apply is needed to upload it.
        destTex.SetPixels32(destColors);
    }

    public static void Blend(Texture2D destTex, Texture2D srcTex)
    {
        Blend(destTex, srcTex, 0, 0);
    }

    /// <summary>
    /// Same placement and clipping as Copy. Each pixel mixes colour by the share of alpha the two
    /// pixels bring.
    /// </summary>
    public static void Blend(Texture2D destTex, Texture2D srcTex, int offsetX, int offsetY)
    {
        if(destTex == srcTex) {
            Debug.LogWarning("TextureUtil.Blend(): destTex == srcTex");
            return;
        }

        Color[] srcColors = srcTex.GetPixels();
        Color[] destColors = destTex.GetPixels();

        int srcwh = srcTex.width * srcTex.height;
        int destw = destTex.width;
        int desth = destTex.height;

        for(int srcIndex = 0; srcIndex < srcwh; srcIndex++) {
            int destX = offsetX + (srcIndex % srcTex.width);
            int destY = offsetY + desth - (srcIndex / srcTex.width + 1);
            if(destX >= 0 && destX < destw && destY >= 0 && destY < desth) {
                int destIndex = destY * destw + destX;

                Color sc = srcColors[srcIndex];
                Color dc = destColors[destIndex];
                // For example, a source alpha of 0.5 over a destination alpha of 1 gives coeff 0.5
                // / 1.5 = 1/3. The stored alpha becomes the sum, 1.5.
                float d = sc.a + dc.a;

                // Skipping a summed alpha of 0 avoids dividing by zero when both pixels are fully
                // transparent.
                if(d > 0f) {
                    float coeff = sc.a / d;
                    dc.r = sc.r * coeff + dc.r * (1f - coeff);
                    dc.g = sc.g * coeff + dc.g * (1f - coeff);
                    dc.b = sc.b * coeff + dc.b * (1f - coeff);
                    dc.a = d;
                    destColors[destIndex] = dc;
                }
            }
        }
        destTex.SetPixels(destColors);
    }

    /// <summary>
    /// Uploads pending pixel changes to the GPU. makeNoLongerReadable set to true drops the CPU
    /// copy, so Copy, Blend and Save cannot read the texture afterward.
    /// </summary>
    public static void Apply(Texture2D texture, bool updateMipmaps, bool makeNoLongerReadable)
    {
        texture.Apply(updateMipmaps, makeNoLongerReadable);
    }
}
