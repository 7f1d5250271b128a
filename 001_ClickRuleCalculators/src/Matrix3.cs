using System.Drawing;

namespace ClickRuleCalculators
{
    /// <summary>
    /// A 3×3 matrix for 2-D points. A point is the row vector (x, y, 1) and is multiplied from the
    /// left, so pt * MScale * MTrans scales first and then shifts.
    /// </summary>
    public class Matrix3
    {
        private readonly double[,] _m;

        private Matrix3(double[,] m)
        {
            _m = m;
        }

        public static Matrix3 Scale3(double sx, double sy, double sz)
        {
            return new Matrix3(new double[,] { { sx, 0, 0 }, { 0, sy, 0 }, { 0, 0, sz } });
        }

        /// <summary>
        /// The shift sits in the last row. tz adds to the weight, so 0 keeps points as points.
        /// </summary>
        public static Matrix3 Translate3(double tx, double ty, double tz)
        {
            return new Matrix3(new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { tx, ty, 1 + tz } });
        }

        /// <summary>
        /// The adjugate divided by the determinant. A singular matrix gives infinities or NaN.
        /// </summary>
        public Matrix3 Inverse()
        {
            double det = _m[0, 0] * (_m[1, 1] * _m[2, 2] - _m[1, 2] * _m[2, 1])
                       - _m[0, 1] * (_m[1, 0] * _m[2, 2] - _m[1, 2] * _m[2, 0])
                       + _m[0, 2] * (_m[1, 0] * _m[2, 1] - _m[1, 1] * _m[2, 0]);
            var inv = new double[3, 3];
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 3; c++)
                {
                    // Cofactor of (c, r): the minor without row c and column r, with its sign.
                    int r1 = (c + 1) % 3, r2 = (c + 2) % 3;
                    int c1 = (r + 1) % 3, c2 = (r + 2) % 3;
                    inv[r, c] = (_m[r1, c1] * _m[r2, c2] - _m[r1, c2] * _m[r2, c1]) / det;
                }
            return new Matrix3(inv);
        }

        public static PointF operator *(PointF pt, Matrix3 m)
        {
            double[,] a = m._m;
            double x = pt.X * a[0, 0] + pt.Y * a[1, 0] + a[2, 0];
            double y = pt.X * a[0, 1] + pt.Y * a[1, 1] + a[2, 1];
            double w = pt.X * a[0, 2] + pt.Y * a[1, 2] + a[2, 2];
            return new PointF((float)(x / w), (float)(y / w));
        }
    }
}
