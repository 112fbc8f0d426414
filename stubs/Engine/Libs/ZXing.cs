// Stands in for ZXing.Net's Unity writer (ZXing.BarcodeWriter giving Color32[]): built on ZXing.Net's BarcodeWriter<T> and BitMatrix.
using UnityEngine;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing
{
	public class BarcodeWriter : BarcodeWriter<Color32[]>
	{
		public BarcodeWriter()
		{
			Renderer = new Color32Renderer();
		}
	}

	// Black modules on white, rows from the bottom up as Texture2D.SetPixels32 takes them.
	public class Color32Renderer : IBarcodeRenderer<Color32[]>
	{
		public Color32[] Render(BitMatrix matrix, BarcodeFormat format, string content)
		{
			return Render(matrix, format, content, null);
		}

		public Color32[] Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
		{
			Color32[] result = new Color32[matrix.Width * matrix.Height];
			Color32 black = new Color32(0, 0, 0, 255);
			Color32 white = new Color32(255, 255, 255, 255);
			for (int y = 0; y < matrix.Height; y++)
			{
				for (int x = 0; x < matrix.Width; x++)
					result[(matrix.Height - 1 - y) * matrix.Width + x] = matrix[x, y] ? black : white;
			}
			return result;
		}
	}
}
