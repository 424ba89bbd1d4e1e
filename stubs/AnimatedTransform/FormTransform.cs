// Stand-in for the outside AnimatedTransform.FormTransform class: TransformSize gives a form a
// new size (the original animates the change; this one sets it at once).
using System.Drawing;
using System.Windows.Forms;

namespace AnimatedTransform
{
    public static class FormTransform
    {
        public static void TransformSize(Form form, Size size)
        {
            form.Size = size;
        }
    }
}
