using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;

namespace HellgatePC
{
    sealed class Enemy
    {
        public float X, Z;
        public float Attack;
        /// <summary>
        /// Every enemy starts at 68 hit points; the field is a float so fractional damage
        /// accumulates without rounding.
        /// </summary>
        public float Hp = 68f;
        public float Step;
        public float Shot;
        public float Flash;
    }

    sealed class Box
    {
        public float X, Y, Z, W, H, D, Yaw;
        public Color Color;
        public Box(float x, float y, float z, float w, float h, float d, Color c, float yaw = 0f)
        {
            // Yaw defaults to 0, leaving the box unrotated.
            X = x; Y = y; Z = z; W = w; H = h; D = d; Color = c; Yaw = yaw;
        }
    }

    /// <summary>
    /// A point after transforming into camera space, used when projecting onto the screen.
    /// </summary>
    struct CameraVertex
    {
        public double Right, Up, Depth;
        public CameraVertex(double right, double up, double depth)
        {
            Right = right; Up = up; Depth = depth;
        }
    }
}
