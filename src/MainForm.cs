/*
 * Main window of a theme editor. New reads the embedded default text, Load... reads a .thm file,
 * and both go through ReadTheme into ShowTheme, which rebuilds the tree. Import... merges a file
 * into the open theme in place, and Save As... writes it out. Picking a tree node hands the object
 * in its Tag to the property grid, which edits that object directly, so grid edits change the
 * theme that Save As... writes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DSLieroThemeEditor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The open theme; null until New or Load..., so Import... and Save As... wait for one.
        /// </summary>
        private Theme theme;

        public MainForm()
        {
            // Builds the menu, tree, grid and dialogs and attaches the event handlers below, so it
            // must run before any handler can fire.
            InitializeComponent();
        }

        /// <summary>
        /// Reads a whole theme through a Reader that has just been opened, closes it, and shows
        /// the theme in place of the open one.
        /// </summary>
        private void ReadTheme(Reader reader)
        {
            Theme newTheme = new Theme();
            // Reading into a fresh Theme means an exception here leaves the theme and tree that
            // were already shown unchanged.
            newTheme.ReadFromFile(reader);
            reader.CloseFile();
            ShowTheme(newTheme);
        }

        private void ShowTheme(Theme shown)
        {
            theme = shown;
            // Clears the grid before the tree, so it no longer shows an object from the theme
            // being replaced.
            propertyGrid.SelectedObject = null;
            treeView.Nodes.Clear();
            // Each node's Tag is the object the grid edits; the General node carries the theme
            // itself.
            treeView.Nodes.Add("General").Tag = theme;
            TreeNode weaponsNode = treeView.Nodes.Add("Weapons");
            // Weapon nodes are labelled with the weapon's name, which
            // propertyGrid_PropertyValueChanged keeps in step after edits; objects use ToString.
            foreach (Weapon weapon in theme.weapons)
                weaponsNode.Nodes.Add(weapon.name).Tag = weapon;
            TreeNode objectsNode = treeView.Nodes.Add("Objects");
            foreach (Object obj in theme.objects)
                objectsNode.Nodes.Add(obj.ToString()).Tag = obj;
            TreeNode specialObjectsNode = treeView.Nodes.Add("Special Objects");
            foreach (SpecialObject specialObject in theme.specialObjects)
                specialObjectsNode.Nodes.Add(specialObject.ToString()).Tag = specialObject;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reader reader = new Reader();
            // The built-in default theme text is UTF-8 encoded into a memory stream, so it is
            // parsed the same way as a file.
            reader.OpenStream(new MemoryStream(Encoding.UTF8.GetBytes(Resources._default)));
            ReadTheme(reader);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            Reader reader = new Reader();
            reader.OpenFile(openFileDialog.FileName);
            ReadTheme(reader);
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Thanks to the short-circuit, the dialog never opens while no theme is open.
            if (theme == null || openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            Reader reader = new Reader();
            reader.OpenFile(openFileDialog.FileName);
            // Import changes the open theme in place, and ShowTheme then rebuilds the tree so new
            // weapon names appear. This also empties the grid.
            theme.ImportFromFile(reader);
            reader.CloseFile();
            ShowTheme(theme);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (theme == null || saveFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            // The existing file is overwritten, and disposing the writer flushes it.
            using (StreamWriter writer = new StreamWriter(saveFileDialog.FileName))
                theme.WriteToFile(writer);
        }

        private void helpAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (HelpAbout helpAbout = new HelpAbout())
                helpAbout.ShowDialog(this);
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The Weapons, Objects and Special Objects group nodes carry no Tag, so selecting one
            // leaves the grid empty.
            propertyGrid.SelectedObject = e.Node.Tag;
        }

        /// <summary>
        /// A weapon's node shows its name, so a rename in the grid renames the node.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            Weapon weapon = propertyGrid.SelectedObject as Weapon;
            // The grid's object is set from the selected node's Tag or cleared, so a selected
            // weapon belongs to SelectedNode.
            if (weapon != null)
                treeView.SelectedNode.Text = weapon.name;
        }
    }
}
