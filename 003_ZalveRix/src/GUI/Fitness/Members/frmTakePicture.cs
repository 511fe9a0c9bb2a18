// Stand-in for the member camera capture dialog (no camera here): the picture is taken from an image file.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Fitness.Members
{
    public class frmTakePicture : Form
    {
        public byte[] MemberPicture;
        public Image SelectedPic;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp" })
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    MemberPicture = System.IO.File.ReadAllBytes(dlg.FileName);
                    SelectedPic = new DBL.Tools.Images().getImage(MemberPicture);
                }
            Close();
        }
    }
}
