using System;
using System.Drawing;
using System.Windows.Forms;
using MBLIB001;

namespace LifeGame
{
    public partial class ImageChecker : Form
    {
        private Serializing config = new Serializing();
        private string filpath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

        public ImageChecker()
        {
            InitializeComponent();
            // Slot 2 holds the name of the image file that Life has just stored.
            config.DeSerialize(filpath + "\\System\\config.lsc");
            picture.Image = new Bitmap((string)config.GetData(2));
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Life reads the image itself back from slot 2.
            config.Idata(picture.Image, 2);
            config.Serialize(filpath + "\\System\\config.lsc");
            DialogResult = DialogResult.OK;
        }
    }
}
