/*
 * Options dialog backed by slots 3 to 5 of config.lsc beside the exe: the constructor loads the
 * file into the controls, and OK writes them back into the same loaded store and saves it.
 */
using System;
using System.Windows.Forms;
using MBLIB001;

namespace LifeGame
{
    public partial class configf : Form
    {
        private Serializing config = new Serializing();
        private string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

        public configf()
        {
            InitializeComponent();
            // Slots 3, 4 and 5 (grid lines, user grid size, full screen) keep the designer's defaults
            // until the options have been saved once.
            config.DeSerialize(filpath + "\\System\\config.lsc");
            try
            {
                drawgridCheck.Checked = (bool)config.GetData(3);
                usergridNumber.Value = (int)config.GetData(4);
                sizedCheck.Checked = (bool)config.GetData(5);
            }
            catch
            {
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            config.Idata(drawgridCheck.Checked, 3);
            // Value is a decimal from 1 to 1000; it is stored as int so the constructor's unboxing
            // cast can read it back.
            config.Idata((int)usergridNumber.Value, 4);
            config.Idata(sizedCheck.Checked, 5);
            config.Serialize(filpath + "\\System\\config.lsc");
            DialogResult = DialogResult.OK;
        }
    }
}
