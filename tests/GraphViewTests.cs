using System;
using Xunit;

namespace PSW_UsbLogging {
    public class GraphViewTests {
        // Data 0..100 x 0..10 on pixels x 10..410, y 210 (bottom) .. 10 (top); revX swaps the X edges.
        static GraphViewCls View(bool revX) {
            var g = new GraphViewCls();
            if (revX) g.Init_XyPos(410, 10, 10, 210);
            else      g.Init_XyPos(10, 210, 410, 10);
            g.Init_XyData(0, 0, 100, 10);
            return g;
        }
        static double Px(double x) { return Math.Min(410, Math.Max(10, 10 + 4 * x)); }
        static double Py(double y) { return Math.Min(210, Math.Max(10, 210 - 20 * y)); }
        static void Near(double[] e, params double[] a) { for (int i = 0; i < 4; i++) Assert.Equal(e[i], a[i], 9); }

        [Theory]
        [InlineData(false, 0, 0, 10, 210, true)]         // edges are inside
        [InlineData(false, 150, 5, 410, 110, false)]
        [InlineData(false, -10, 5, 10, 110, false)]
        [InlineData(false, 50, -1, 210, 210, false)]
        [InlineData(false, 50, 11, 210, 10, false)]
        [InlineData(false, -0.000000000001, 5, 10, 110, true)]  // X edge tolerance
        [InlineData(false, 100.000000000001, 5, 410, 110, true)] // X edge tolerance
        [InlineData(true, 0, 10, 410, 210, true)]
        [InlineData(true, 150, 5, 10, 110, false)]
        [InlineData(true, -10, 5, 410, 110, false)]
        [InlineData(true, 50, -1, 210, 10, false)]
        [InlineData(true, 50, 11, 210, 210, false)]
        [InlineData(true, -0.000000000001, 5, 410, 110, true)]
        public void XyDot_MapsAndClamps(bool revX, double xd, double yd, double xp, double yp, bool inside) {
            double x, y;
            Assert.Equal(inside, View(revX).Get_XyDot(xd, yd, out x, out y));
            Assert.Equal(xp, x, 9);
            Assert.Equal(yp, y, 9);
        }

        [Theory]
        [InlineData(6, 410, false)]
        [InlineData(4, 10, false)]
        [InlineData(5, 10, true)]
        public void XyDot_ZeroDataSpanGoesToEdge(double xd, double xp, bool inside) {
            var g = View(false);
            g.Init_XyData(5, 0, 5, 10);
            double x, y;
            Assert.Equal(inside, g.Get_XyDot(xd, 5, out x, out y));
            Assert.Equal(xp, x, 9);
        }

        // A dot, a line to (x1,y1), then a line on to (30,3): each line starts at the last clamped end
        // and is drawn only when both of its ends are inside.
        [Theory]
        [InlineData(10, 1, 20, 2, true)]
        [InlineData(10, 1, 200, 2, false)]
        [InlineData(200, 1, 20, 2, false)]
        public void XyLine_ChainsFromLastPoint_DrawnOnlyInside(double x0, double y0, double x1, double y1, bool inside) {
            var g = View(false);
            double dx, dy, xs, ys, xe, ye;
            g.Get_XyDot(x0, y0, out dx, out dy);
            Assert.Equal(inside, g.Get_XyLine(x1, y1, out xs, out ys, out xe, out ye));
            Near(new[] { Px(x0), Py(y0), Px(x1), Py(y1) }, xs, ys, xe, ye);
            bool inside1 = 0 <= x1 && x1 <= 100 && 0 <= y1 && y1 <= 10;
            Assert.Equal(inside1, g.Get_XyLine(30, 3, out xs, out ys, out xe, out ye));
            Near(new[] { Px(x1), Py(y1), 130, 150 }, xs, ys, xe, ye);
        }

        // Line2 from (-10,5) to (50,20): it enters through the X start edge a sixth of the way
        // along, at the true y 7.5 (pixel 60), although its end is clamped to the top edge.
        [Fact]
        public void XyLine2_EntersThroughStartEdgeOnTheTrueLine() {
            var g = View(false);
            double dx, dy, xs, ys, xe, ye, nx = 0;
            g.Get_XyDot2(-10, 5, out dx, out dy);
            Assert.Equal(0, g.Get_XyLine2(50, 20, out xs, out ys, out xe, out ye, ref nx));
            Near(new double[] { 10, 60, 210, 10 }, xs, ys, xe, ye);
        }
    }
}
