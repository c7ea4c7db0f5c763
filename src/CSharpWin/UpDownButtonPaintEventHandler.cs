/*
 * Declares a delegate type whose handlers take a sender and UpDownButtonPaintEventArgs.
 */
namespace CSharpWin
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms.VisualStyles;
    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
}
