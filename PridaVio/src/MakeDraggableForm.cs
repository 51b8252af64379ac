/*
 * Lets the user drag a form by its handle controls: a left-button press records the pointer's
 * position inside the handle, and each left-button move shifts the form by the pointer's offset
 * from it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Lets the user move a border-less form by dragging the given controls with the left button.
    /// </summary>
    public class MakeDraggableForm
    {
        private Form _form;
        private Point _start;

        public MakeDraggableForm(Form form, Control[] handles)
        {
            _form = form;
            foreach (Control handle in handles)
            {
                handle.MouseDown += Handle_MouseDown;
                handle.MouseMove += Handle_MouseMove;
            }
        }

        private void Handle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _start = e.Location;
        }

        private void Handle_MouseMove(object sender, MouseEventArgs e)
        {
            // Example: pressed at (10,5) and now at (30,5), the form moves 20 pixels right.
            if (e.Button == MouseButtons.Left)
                _form.Location = new Point(_form.Left + e.X - _start.X, _form.Top + e.Y - _start.Y);
        }
    }
}
