using System;

namespace lorrelio
{
    /// <summary>
    /// Value type: assigning copies all four fields, so edits to a copy stay local.
    /// </summary>
    struct CoordinatesValue
    {
        //X坐标 屏幕绝对位置的X轴坐标
        public int X;
        //Y坐标 屏幕绝对位置的Y轴坐标
        public int Y;
        //值
        public int Value;
        //时间
        public DateTime time;
    }
}
