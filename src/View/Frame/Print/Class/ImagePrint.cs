/*
 * Holds the print state for a set of images: the images, the starting point, the starting image
 * index and the page-end flag.
 */
using System;
using System.Drawing;

namespace SolarStationMonitor.View.Frame.Print.Class
{
    class ImagePrint
    {
        public Image[] image;//定义图片，里面可以存储若干图片
        public PointF startpoint;//图片打印起点坐标
        public int startimg;//起始图片序号
        public Boolean endim;//页是否结束

        public ImagePrint(Image[] im, PointF sp)
        {
            image = im;
            startpoint = sp;
            startimg = 0;
            endim = false;
        }
    }
}
