/*
 * Stores a four-point or two-point segment as matching position and color arrays, with normals
 * only for the four-point form.
 */
using System.Drawing;

namespace DRAVEZA
{
    public struct cuad_seg
    {
        public Vec[] coord;
        public Color[] color;
        public Vec[] normal; 
        public cuad_seg(Vec p1, Color color1, Vec p2, Color color2,
                         Vec p3, Color color3, Vec p4, Color color4)
        {
            coord = new Vec[] { p1, p2, p3, p4 };
            color = new Color[] { color1, color2, color3, color4 };
            // Two normals: one from points 1–3, one from points 2–4.
            normal = new Vec[] {Vec.normal(p1, p2, p3), Vec.normal(p2, p3, p4) };   
        }
        public cuad_seg(Vec p1, Color color1, Vec p2, Color color2)
        {
            coord = new Vec[] { p1, p2 };
            color = new Color[] { color1, color2 };
            // The two-point form has no normals, so readers must check the length first.
            normal = new Vec[] { };
        }
    }
}
