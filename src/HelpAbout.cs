/*
 * Help/About dialog whose designer-built label gets its multi-line text in the constructor, after
 * InitializeComponent has created it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DSLieroThemeEditor
{
    public partial class HelpAbout : Form
    {
        public HelpAbout()
        {
            InitializeComponent();

            // Must run after InitializeComponent, since labelText does not exist before it; the
            // label is AutoSize, so it grows to fit these \r\n-separated lines.
            labelText.Text
                = "DSLiero Theme Editor\r\n" 
                + "By PixelTinker / Sam Example\r\n"
                + "\r\n"
                + "This editor allows you to easily create your own themes\r\n"
                + "for DSLiero.\r\n"
                + "\r\n"
                + "To create your own theme, select 'New' or 'Load...'\r\n"
                + "from the File menu, and start editing values.\r\n"
                + "When you're done, select 'Save As...', and store\r\n"
                + "your .thm file. Copy the file to SD:/Data/DSLiero/Themes\r\n"
                + "to use them in the game.";
        }
    }
}
