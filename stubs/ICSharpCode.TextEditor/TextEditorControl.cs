// Stand-in for ICSharpCode.TextEditor.TextEditorControl (not served by any registry):
// a plain multi-line text box.
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : TextBox
    {
        public TextEditorControl()
        {
            this.Multiline = true;
            this.ScrollBars = ScrollBars.Both;
            this.WordWrap = false;
        }
    }
}
