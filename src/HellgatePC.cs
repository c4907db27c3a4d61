/*
 * Draws two fixed boxes and the enemy as flat rectangles scaled in perspective, using the enemy's
 * position from Foe each time the window paints. Main opens the window; OnPaint rebuilds, sorts
 * and projects the list on every paint.
 */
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
            X = x; Y = y; Z = z; W = w; H = h; D = d; Color = c; Yaw = yaw;
        }
    }

    struct CameraVertex
    {
        public double Right, Up, Depth;
        public CameraVertex(double right, double up, double depth)
        {
            Right = right; Up = up; Depth = depth;
        }
    }

    sealed class Game : Form
    {
        public Box[] Boxes = { new Box(-1f, 0f, 6f, 2f, 2f, 2f, Color.Red), new Box(-3f, 0f, 10f, 4f, 4f, 3f, Color.Blue) };
        public Enemy Foe = new Enemy { X = 0.5f, Z = 4f };

        public Game()
        {
            Text = "HellgatePC";
            ClientSize = new Size(640, 480);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The enemy is drawn as a 0.6 by 1.8 box at its current X and Z.
            var all = new[] { Boxes[0], Boxes[1], new Box(Foe.X, 0f, Foe.Z, 0.6f, 1.8f, 0.6f, Color.Green) };
            // Descending Z paints farther boxes first, so nearer ones cover them.
            System.Array.Sort(all, (a, b) => b.Z.CompareTo(a.Z));
            foreach (var b in all)
            {
                // Up is measured from an eye 1.6 above the floor: the red box's top gives 0 + 2 -
                // 1.6 = 0.4.
                var v = new CameraVertex(b.X, b.Y + b.H - 1.6f, b.Z);
                // For the red box at Z 6, f is about 66.7, placing it at x 253.3, y 213.3, 133.3
                // pixels square.
                var f = 400 / v.Depth;
                using (var brush = new SolidBrush(b.Color))
                    e.Graphics.FillRectangle(brush, (float)(320 + f * v.Right), (float)(240 - f * v.Up), (float)(f * b.W), (float)(f * b.H));
            }
        }

        [System.STAThread]
        static void Main()
        {
            Application.Run(new Game());
        }
    }
}
