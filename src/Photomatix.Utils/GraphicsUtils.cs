/*
 * Helpers for display scaling, layout arithmetic, screen geometry and selection masks. The DPI
 * part reads the system DPI once through a temporary form, caches it as ratios to 96, and uses
 * those ratios to unscale sizes or to resize a control tree. The mask part fills a Bezier path
 * into a 16-bit bitmap to make a 1-bit-per-pixel mask. It can also map a preview-sized mask onto a
 * larger image size. Masks are byte arrays packed row by row, eight pixels per byte, with the most
 * significant bit first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Photomatix.Misc;

namespace Photomatix.Utils
{
	/// <summary>
	/// Summary description for GraphicsUtils.
	/// </summary>
	public class GraphicsUtils
	{
        #region DPI resize
        const float DpiDefaultX = 96;
        const float DpiDefaultY = 96;
        /// <summary>
        /// Zero means not measured yet. The Dpi properties measure on first read and cache the
        /// result.
        /// </summary>
        private static float dpiRatioX = 0f;
        private static float dpiRatioY = 0f;
        public static IntPtr DrawDIBHandle
        {
            get;
            set;
        }
        public static float DpiRatioX
        {
            get
            {
                if (dpiRatioX <= 0f)
                    SetDpiSize();
                return dpiRatioX;
            }
        }
        public static float DpiRatioY
        {
            get
            {
                if (dpiRatioY <= 0f)
                    SetDpiSize();
                return dpiRatioY;
            }
        }
        /// <summary>
        /// Percent values are truncated: 144 DPI gives a ratio of 1.5, which becomes 150.
        /// </summary>
        public static int DpiRatioPercentX
        {
            get
            {
                return (int)(DpiRatioX * 100f);
            }
        }
        public static int DpiRatioPercentY
        {
            get
            {
                return (int)(DpiRatioY * 100f);
            }
        }
        public static float DpiFontRatio
        {
            get
            {
                // Only exactly 150% and 125% get larger font factors. Any other scale, including
                // 175% or 200%, gives 1.
                if (DpiRatioPercentX == 150)
                    return 1.35f;
                else if (DpiRatioPercentX == 125)
                    return 1.2f;
                else
                    return 1f;
            }
        }
        /// <summary>
        /// 受け取ったサイズをそのまま返す
        /// </summary>
        public static System.Drawing.Size GetScaledSize(System.Drawing.Size s)
        {
            return new System.Drawing.Size(s.Width, s.Height);
        }

        /// <summary>
        /// 受け取ったサイズを1倍の時に換算したサイズに変更する
        /// </summary>
        public static System.Drawing.Size GetUnScaledSize(System.Drawing.Size s)
        {
            // Divides by the cached ratios and truncates: 150x75 at ratio 1.25 gives 120x60.
            return new System.Drawing.Size((int)(s.Width / DpiRatioX), (int)(s.Height / DpiRatioY));
        }

        /// <summary>
        /// 現在のDPI比率を記録する
        /// </summary>
        private static void SetDpiSize()
        {
            //システムのDPI比率を取得
            Form f = new Form();
            // A temporary form supplies a window handle, so a Graphics can report the screen DPI.
            // Both are disposed once the ratios are stored.
            Graphics g = Graphics.FromHwnd(f.Handle);
            dpiRatioX = g.DpiX / DpiDefaultX;
            dpiRatioY = g.DpiY / DpiDefaultY;
            g.Dispose();
            f.Dispose();
        }
        /// <summary>
        /// parentControl内の全てのコントロールのサイズをDPIのズーム率に合わせてスケールアップ処理を行う
        /// 全ては行わず対象外のコントロールを指定したい場合はexceptionsにexceptions.AddRange(new Control[]{btn, ...});のように設定する
        /// scaleWidthがtrueで横方向にディスプレイの比率に合わせてスケールアップ処理行う
        /// scaleHeightがtrueで縦方向にディスプレイの比率に合わせてスケールアップ処理行う
        /// </summary>
        public static void ScaleInnerControls(Control parentControl,
            bool scaleWidth, bool scaleHeight, Control[] exceptions)
        {
            //比率設定
            float widthRatio = scaleWidth ? DpiRatioX : 1;
            // An axis that is not scaled uses 1, so that dimension stays the same apart from
            // float-to-int truncation in ToSize.
            float heightRatio = scaleHeight ? DpiRatioY : 1;

            //親のサイズ設定
            parentControl.Size = new SizeF(parentControl.Width * widthRatio, parentControl.Height * heightRatio).ToSize();

            // An excluded control is skipped along with all of its descendants.
            foreach (Control c in parentControl.Controls)
            {
                //除外の無いもしくは除外対象以外は子供を再帰的にスケーリング
                if (exceptions == null || Array.IndexOf(exceptions, c) < 0)
                {
                    if (c.HasChildren)
                    {
                        // A control with children is resized by the recursive call, which treats
                        // it as the parent.
                        ScaleInnerControls(c, scaleWidth, scaleHeight, exceptions);
                    }
                    else
                    {
                        // ToSize truncates: a width of 75 at ratio 1.25 becomes 93.
                        c.Size = new SizeF(c.Width * widthRatio, c.Height * heightRatio).ToSize();
                    }//子供がもっているかどうか
                }//除外データが無いかもしくは除外と一致したかどうか
            }//foreach
        }//ScaleConpornents

        /// <summary>
        /// parentControlに含まれる全てのコントロールのサイズを
        /// DPIのズーム率に合わせて、スケールアップ処理を行う
        /// scaleWidthがtrueで横方向にディスプレイの比率に合わせてスケールアップ処理行う
        /// scaleHeightがtrueで縦方向にディスプレイの比率に合わせてスケールアップ処理行う
        /// </summary>
        public static void ScaleInnerControls(Control parentControl,
            bool scaleWidth, bool scaleHeight)
        {
            ScaleInnerControls(parentControl, scaleWidth, scaleHeight, null);
        }

        /// <summary>
        /// parentControlに含まれる全てのコントロールのサイズを
        /// DPIのズーム率に合わせて、スケールアップ処理を行う
        /// 横／縦方向ともスケールアップ処理行う
        /// </summary>
        public static void ScaleInnerControls(Control parentControl)
        {
            ScaleInnerControls(parentControl, true, true, null);
        }
        #endregion

        #region Center horizontally
        public static int CenterHorizontally(int outerLeft, int outerRight, int widthOfItemToBeCentered)
        {
            // Example: bounds 10 to 110 and width 40 give (100 - 40) / 2 + 10 = 40.
            return (outerRight - outerLeft - widthOfItemToBeCentered) / 2 + outerLeft;
        }
        #endregion Center horizontally

        #region Multimonitor

        public static System.Drawing.Rectangle TotalScreenBounds
        {
			get
			{
				System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
				foreach (Screen screen in Screen.AllScreens)
				{
					// The union starts from Rectangle.Empty at (0,0), so the result spans every
					// screen and also the origin.
					bounds = System.Drawing.Rectangle.Union(bounds, screen.Bounds);
				}

				return bounds;
			}
        }

        #endregion Multimonitor

        #region Vector graphics related

        public static byte[] UpscalePreviewMaskFromBezierPath(GraphicsPath previewBezierPath, byte[] previewMask,
                                                    System.Drawing.Size fromSize, Size toSize)
		{
			int wPreview = fromSize.Width;
			int hPreview = fromSize.Height;
			int wImage = toSize.Width;
			int hImage = toSize.Height;
			int x = 0, y = 0;
			int indexPreview = 0, indexImage = 0;
			int xInPreview = 0, yInPreview = 0;
			// This is the preview-to-image ratio, taken from widths only and used for both axes. A
			// 100-wide preview and a 400-wide image give 0.25.
			float upsizingFactor = fromSize.Width / (float ) toSize.Width;

            // Only the path's bounding box is scanned. Its edges are first clamped to the preview,
            // then divided by the ratio to get image coordinates, and those are clamped to the
            // image.
            Rectangle targetRectangle = Rectangle.Ceiling(previewBezierPath.GetBounds());
			int minX = targetRectangle.Left;
			int maxX = targetRectangle.Right;
			int minY = targetRectangle.Top;
            int maxY = targetRectangle.Bottom;
            if (minX < 0) minX = 0;
            if (minX >= wPreview) minX = wPreview - 1;
            if (maxX < 0) maxX = 0;
            if (maxX >= wPreview) maxX = wPreview - 1;
            if (minY < 0) minY = 0;
            if (minY >= hPreview) minY = hPreview - 1;
            if (maxY < 0) maxY = 0;
            if (maxY >= hPreview) maxY = hPreview - 1;

            int minXImage = (int)(minX / upsizingFactor);
            int minYImage = (int)(minY / upsizingFactor);
            int maxXImage = (int)(maxX / upsizingFactor);
            int maxYImage = (int)(maxY / upsizingFactor);
            if (minXImage >= wImage) minXImage = wImage - 1;
            if (maxXImage >= wImage) maxXImage = wImage - 1;
            if (minYImage >= hImage) minYImage = hImage - 1;
            if (maxYImage >= hImage) maxYImage = hImage - 1;

			int currPreviewRow;
			
			// Bit masks for the position within a byte: position 0 is the high bit (128), position
			// 7 the low bit (1).
			byte[] bits = new byte[8];
			bits[7] = 1;
			bits[6] = 2;
			bits[5] = 4;
			bits[4] = 8;
			bits[3] = 16;
			bits[2] = 32;
			bits[1] = 64;
			bits[0] = 128;

			// One bit per pixel, rounded up to whole bytes. The mask starts all zero, so pixels
			// outside the scanned box stay off.
			int imageMemSize = (int) Math.Ceiling ((wImage * hImage) / 8.0);
			byte[] imageMask = new byte[imageMemSize];

			// The upper bounds are exclusive, so the last row and column of the box are not
			// visited.
			for (y = minYImage; y < maxYImage; y++)
			{
				// The linear pixel index advances with x along the row, and index >> 3 picks the
				// byte while index & 7 picks the bit.
				indexImage = y * wImage + minXImage;
				yInPreview = (int) (y * upsizingFactor);
                if (yInPreview >= hPreview)
                    yInPreview = hPreview - 1;
				currPreviewRow = yInPreview * wPreview;
				for (x = minXImage; x < maxXImage; x++)
				{
					// Each image pixel samples the nearest preview pixel toward the origin: with
					// ratio 0.25, x = 41 reads preview column (int)10.25 = 10.
					xInPreview = (int) (x * upsizingFactor);
                    if (xInPreview >= wPreview)
                        xInPreview = wPreview - 1;
					indexPreview = currPreviewRow + xInPreview;
					if ((previewMask [indexPreview >> 3] & bits [indexPreview & 7]) > 0)
					{
						imageMask [indexImage >> 3] |= bits [indexImage & 7];
					}
					indexImage++;
				}
			}
            return imageMask;
        }

        /// <summary>
        /// This method calculates a mask of the given image size from the vector graphic, which selects the area to be masked.
        /// The mask is an array of bytes where each bit is either 0 or 1, 1=area to be activated
        /// </summary>
        /// <param name="wImage"></param>
        /// <param name="hImage"></param>
        /// <param name="bezierPath"></param>
        /// <returns>the mask</returns>
        public static unsafe byte[] MaskBitmapFromBezierPath(int wImage, int hImage, GraphicsPath bezierPath)
		{
			// Pixels are 16 bits in RGB555, which the pointer walk below depends on.
			using (Bitmap bitmap = new Bitmap (wImage, hImage, PixelFormat.Format16bppRgb555))
			using (Graphics g = Graphics.FromImage (bitmap))
			using (Brush brushBlack = new SolidBrush ( Color.Black))
			using (Brush brushWhite = new SolidBrush ( Color.White))
			{
				Rectangle fullRectangle = new Rectangle(0, 0, wImage, hImage);
				// The background is filled black, so every byte outside the path is zero, and the
				// path is filled white on top.
				g.FillRectangle( brushBlack, fullRectangle);
				g.FillPath( brushWhite, bezierPath);

				// Calculate mask in new image (in 8-bit greyscale), size 1 bit per pixel
				// Image wImage*hImage  masks 1bit per pixel = wi*hi / 8 bytes
				byte[] newImageMask = new byte[(int)Math.Ceiling ((wImage * hImage)/8.0)];

				// The pixels are locked read-only in the bitmap's own format, and the finally
				// block always unlocks them, even if the walk throws.
				BitmapData bd = bitmap.LockBits( fullRectangle , ImageLockMode.ReadOnly, bitmap.PixelFormat);
				try
				{
					byte* b = (byte*)(void*)bd.Scan0;
					byte* p;

					byte[] bits = new byte[8];
					bits[7] = 1;
					bits[6] = 2;
					bits[5] = 4;
					bits[4] = 8;
					bits[3] = 16;
					bits[2] = 32;
					bits[1] = 64;
					bits[0] = 128;

					// The bit index runs straight across the whole image, so for each row it
					// continues from the end of the previous row. For example, 10x3 pixels need
					// Ceiling(30 / 8) = 4 bytes.
					int index = 0;
					for (int y = 0; y < hImage; y++)
					{
						p = b;
						for (int x = 0; x < wImage; x++)
						{
							// if any pixel in rgb555 is selected then turn pixel on
							if (*p != 0)
							{
								newImageMask[index >> 3] |= bits[index & 7];
							}
							// Only the first of the two bytes of each pixel is tested before the
							// pointer moves on by two bytes.
							p += 2;
							index++;
						}
						// Rows are advanced by Stride, not by 2 * wImage, because rows in memory
						// may be padded.
						b = b + bd.Stride;
					}
				}
				finally
				{
					bitmap.UnlockBits(bd);
				}
				return newImageMask;
			}
		}

        #endregion Vector graphics related

    }
}
