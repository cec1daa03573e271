/*
 * Pins down the click hit test of a control point: a click counts only when it is strictly less
 * than 2 away in X and strictly less than 3 away in Y.
 */
using System.Drawing;
using Xunit;

namespace EMDatabase
{
    public class PowerCtrlPointTests
    {
        [Fact]
        public void ClickHitsOnlyWithinTwoInXAndThreeInY()
        {
            PowerCtrlPoint point = new PowerCtrlPoint { X = 10, Y = 20 };

            // The offset here is (1.5, -2.5), inside both limits.
            Assert.True(point.IsPointClicked(new PointF(11.5f, 17.5f)));
            //边界上及以外不算点中
            Assert.False(point.IsPointClicked(new PointF(12, 20)));
            // This is 3 below in X, outside the limit of 2, so the limit applies on both sides.
            Assert.False(point.IsPointClicked(new PointF(7, 20)));
            Assert.False(point.IsPointClicked(new PointF(10, 23)));
            // This is 4 below in Y, outside the limit of 3 on the lower side.
            Assert.False(point.IsPointClicked(new PointF(10, 16)));
        }
    }
}
