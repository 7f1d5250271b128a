/*
 * Converts between cursor positions, image pixel coordinates and a drawer's coordinate space, and
 * adds an edge-inclusive hit test. Cursor points are mapped to image pixels on the assumption that
 * the image is scaled to fit the container and centred in it. DrawerLocationOfImage and
 * ImageLocationOfDrawer then undo each other's Y flip and matrix steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClickRuleCalculators
{
    public static class PagNagCursorLocation
    {   
        public static PointF GetImageLocationOfCursor(this Point cursorPt, Rectangle container, Rectangle image)
        {
            Point imagePt=new Point();
            int imgW = image.Width;
            int imgH = image.Height;
            int conW = container.Width;
            int conH = container.Height;

            //(5)计算图片长宽比接近窗体尺寸的程度
            float imgRatio = (float)imgW / imgH;
            float conRatio = (float)conW / conH;
            // The side that fills the container sets the scale, and the other axis is centred
            // between equal bars. For example, a 1600x900 image in an 800x600 container gets scale
            // 0.5, zoomed height 450 and bars of 75, so cursor (400,300) maps to image pixel
            // (800,450).
            if (imgRatio >= conRatio) //横图为主  
            {
                float scaleRate = conW / (float)imgW;
                float imgZoomH = imgH * scaleRate;
                float heightDiff = Math.Abs(conH - imgZoomH) / 2;
                imagePt.X = (int)(cursorPt.X / scaleRate);
                imagePt.Y = (int)((cursorPt.Y - heightDiff) / scaleRate);                
            }
            else //竖图为主  
            {
                float scaleRate = conH / (float)imgH;
                float imgZoomW = imgW * scaleRate;
                float widthDiff = Math.Abs(conW - imgZoomW) / 2;
                imagePt.X = (int)((cursorPt.X- widthDiff) / scaleRate);
                imagePt.Y = (int)(cursorPt.Y / scaleRate);          
            }
            return imagePt;
        }

        public static PointF DrawerLocationOfImage(this PointF imagePt, PagNagDrawer drawer)
        {
            int imgW = drawer.ImageRect.Width;
            int imgH = drawer.ImageRect.Height;
            // Flips Y to a bottom-up origin, then applies the inverted translation before the
            // inverted scale, which reverses ImageLocationOfDrawer.
            PointF newImagePt = new PointF(imagePt.X, imgH - imagePt.Y);
            Matrix3 mScale = drawer.MScale.Inverse();
            Matrix3 mTrans = drawer.MTrans.Inverse();
            newImagePt = newImagePt * mTrans * mScale;
            return newImagePt;
        }

        public static PointF ImageLocationOfDrawer(this PointF drawerPt, PagNagDrawer drawer)
        {          
            PointF newDrawerPt = drawerPt * drawer.MScale * drawer.MTrans;
            newDrawerPt.Y = drawer.ImageRect.Height - newDrawerPt.Y;
            return newDrawerPt;
        }

        public static bool IsInside(this PointF pt, RectangleF rect)
        {
            // Points lying exactly on any edge count as inside.
            if (pt.X >= rect.Left && pt.X <= rect.Right && pt.Y <= rect.Bottom && pt.Y >= rect.Top)
                return true;
            else
                return false;
        }
    }
}
