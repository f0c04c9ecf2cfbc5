using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace NorroVel
{
    public class ThumbGenerator
    {
        //---가로, 세로 썸네일 크기--
        Size ThumbNailSize = new Size(110, 148);

        public void GenerateThumbNail(string sPhysicalPath, string sOrgFileName, string sOutPath, string sPrefix, int iWidth, int iHeight)
        {
            ThumbNailSize = new Size(iWidth, iHeight);
            CreateThumbNail(sPhysicalPath, sOutPath, sOrgFileName, sPrefix + sOrgFileName, ImageFormat.Png);
        }

        public void CreateThumbNail(string sPhysicalPath, string sOutPath, string sOrgFileName, string sThumbNailFileName, ImageFormat oFormat)
        {
            // sPhysicalPath : 실제 물리 경로
            // sOutPath : 썸네일 저장 경로
            // sOrgFileName : 이미지 파일 명
            // sThumbNailFileName : 썸네일이미지 저장 파일명
            // oFormat : 저장 형식

            Graphics graphics;
            Image oThumbnailImage = null;
            Image oImage = null;

            //--- 원본 이미지 Size PiCture에 설정 ------
            try
            {
                // Paths are joined with a backslash (made the platform's separator), so folder arguments should not end with one.
                oImage = Image.FromFile((sPhysicalPath + @"\" + sOrgFileName).Replace('\\', Path.DirectorySeparatorChar));
                // The thumbnail keeps the source pixel format, so an indexed source makes the next
                // line throw and sends control to the fallback below.
                oThumbnailImage = new Bitmap(ThumbNailSize.Width, ThumbNailSize.Height, oImage.PixelFormat);
                graphics = Graphics.FromImage(oThumbnailImage);

                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // The whole 110x148 area is filled regardless of the source's proportions, so a
                // 1000x500 original is stretched to fit.
                Rectangle rectangle = new Rectangle(0, 0, ThumbNailSize.Width, ThumbNailSize.Height);

                graphics.DrawImage(oImage, rectangle);
                oThumbnailImage.Save((sOutPath + @"\" + sThumbNailFileName).Replace('\\', Path.DirectorySeparatorChar), oFormat);

                //자원을 해제
                graphics.Dispose();
                oThumbnailImage.Dispose();
                oImage.Dispose();
            }
            catch (Exception)
            {
                // A source that could not be loaded has nothing to draw: its error goes to the caller.
                if (oImage == null)
                    throw;
                // Graphics.FromImage throws for indexed pixel formats, so this retry draws onto a
                // new Bitmap with the default 32bpp ARGB format, which it accepts.
                Bitmap oFallbackImage = new Bitmap(ThumbNailSize.Width, ThumbNailSize.Height);
                graphics = Graphics.FromImage(oFallbackImage);
                graphics.DrawImage(oImage, new Rectangle(0, 0, ThumbNailSize.Width, ThumbNailSize.Height));
                if (oThumbnailImage != null)
                    oThumbnailImage.Dispose();
                oThumbnailImage = oFallbackImage;
                oThumbnailImage.Save((sOutPath + @"\" + sThumbNailFileName).Replace('\\', Path.DirectorySeparatorChar), oFormat);
                graphics.Dispose();
                oThumbnailImage.Dispose();

                //자원을 해제
                if (oImage != null)
                {
                    oImage.Dispose();
                }
            }
        }
    }
}
