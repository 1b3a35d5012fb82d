/*
 * Provides an empty Form subclass that the dialogs in this namespace derive from.
 */
using System.Windows.Forms;
using PelviTec.EasyCue.SyriRex;

namespace PelviTec.EasyCue.Base
{
    public class BaseForm : Form
    {
    }
}
