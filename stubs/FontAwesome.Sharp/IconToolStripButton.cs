// Stand-in for an icon-font UI package that no registry here serves: only the members the code
// calls; each icon is drawn as a blank placeholder of the icon's size and colour.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None, ArrowsRotate, Ban, Barcode, BriefcaseClock, Broom, Bullhorn, Calendar, CalendarDay,
        CalendarDays, Certificate, CirclePlus, CircleXmark, ClockRotateLeft, Computer, Database,
        DoorOpen, Edit, FileExport, FilePdf, Filter, FloppyDisk, Headset, History, IdCard, Info, Link,
        MagnifyingGlass, Moon, NoteSticky, PenToSquare, Play, PlusCircle, Print, Save, Search, Sitemap,
        StickyNote, Sun, Sync, Tags, Trash, User, Whatsapp
    }

    public enum IconFont { Auto, Regular, Brands }

    public class IconToolStripButton : ToolStripButton
    {
        IconChar _iconChar;
        Color _iconColor = Color.Black;
        int _iconSize = 16;

        public IconFont IconFont { get; set; }
        public IconChar IconChar { get => _iconChar; set { _iconChar = value; Redraw(); } }
        public Color IconColor { get => _iconColor; set { _iconColor = value; Redraw(); } }
        public int IconSize { get => _iconSize; set { _iconSize = value; Redraw(); } }

        void Redraw()
        {
            if (_iconChar == IconChar.None || _iconSize <= 0)
            {
                Image = null;
                return;
            }
            var bmp = new Bitmap(_iconSize, _iconSize);
            using (var g = Graphics.FromImage(bmp))
            using (var pen = new Pen(_iconColor))
                g.DrawRectangle(pen, 0, 0, _iconSize - 1, _iconSize - 1);
            Image = bmp;
        }
    }
}
