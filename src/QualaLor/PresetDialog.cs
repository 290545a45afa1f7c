/*
 * Collects a preset name before the settings are saved. The caller fills Presets, and optionally
 * _name, before showing the form. Load puts _name in the text box, and Save accepts the name only
 * if it is not empty and the user agrees to overwrite any preset with the same name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// Asks for the name to save the preset under. Save returns DialogResult.Yes with _name set,
    /// Cancel returns DialogResult.Cancel.
    /// </summary>
    public partial class PresetDialog : Form
    {
        /// <summary>
        /// Must be set before Save is clicked, since Save_But_Click calls Contains on it.
        /// </summary>
        public List<string> Presets;
        public string _name;

        public PresetDialog()
        {
            InitializeComponent();
        }

        private void PresetDialog_Load(object sender, EventArgs e)
        {
            Name_tb.Text = _name;
        }

        private void Save_But_Click(object sender, EventArgs e)
        {
            if (Name_tb.Text == "")
            {
                MessageBox.Show(this, "Please enter a preset name.", "Preset Name Required.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The match is exact and case-sensitive, so "Base" and "base" count as different
            // presets.
            if (Presets.Contains(Name_tb.Text))
            {
                if (MessageBox.Show(this, "The preset " + Name_tb.Text + " already exists.\n Do you wish to overwrite it?",
                    "Overwrite Preset?.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    // The dialog stays open so the name can be changed.
                    return;
                }
            }
            _name = Name_tb.Text;
            DialogResult = DialogResult.Yes;
        }

        private void Cancel_But_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
