/*
 * Holds a control point with float X and Y, a selection flag and a hit test. The test counts a
 * click as on the point when it lies within 2 units in X and 3 in Y.
 */
using System;
using System.Drawing;

namespace EMDatabase
{
    public class PowerCtrlPoint
    {
        public float X;
        public float Y;
        bool _Selceted;
        public bool Selected
        {
            get
            {
                return _Selceted;
            }
            set
            {
                _Selceted = value;
            }
        }


        public bool IsPointClicked(PointF logicPoint)
        {
            double width = Math.Abs(logicPoint.X - this.X);
            double height = Math.Abs(logicPoint.Y - this.Y);
            // Both bounds are strict. For point (10,10), a click at (11.5,12.9) hits, while one at
            // (12,10) misses.
            if (width < 2.0 && height < 3.0)
            {
                return true;
            }
            return false;
        }
    }
}
