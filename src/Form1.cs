/*
 * Builds a window filled by a large-icon list view that shows 22 bundled bitmaps, each captioned
 * with its name. The constructor sizes one shared image list and attaches it to the list view. It
 * then calls AddImage once per resource, which stores the bitmap under a key and adds an item
 * whose text and image key are the same string, so each item finds its picture by name.
 */
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        private ListView listView1 = new ListView();
        private ImageList imageList1 = new ImageList();

        public Form1()
        {
            // Every image in the list is drawn at 32 by 32 pixels, whatever the bitmap's own size.
            imageList1.ImageSize = new Size(32, 32);
            listView1.Dock = DockStyle.Fill;
            // A ListView starts in LargeIcon view, so items take their pictures from
            // LargeImageList.
            listView1.LargeImageList = imageList1;
            AddImage("Blue", Resources.Blue);
            AddImage("DeleteRed", Resources.DeleteRed);
            AddImage("ktron", Resources.ktron);
            AddImage("kvirc", Resources.kvirc);
            AddImage("kwalletmanager", Resources.kwalletmanager);
            AddImage("kwikdisk", Resources.kwikdisk);
            AddImage("kwin", Resources.kwin);
            AddImage("kword", Resources.kword);
            AddImage("kwrite", Resources.kwrite);
            AddImage("kxconfig", Resources.kxconfig);
            AddImage("lassist", Resources.lassist);
            AddImage("lassists", Resources.lassists);
            AddImage("List manager", Resources.List_manager);
            AddImage("lists", Resources.lists);
            AddImage("looknfeel", Resources.looknfeel);
            AddImage("messenger", Resources.messenger);
            AddImage("messenger1", Resources.messenger1);
            AddImage("mozilla-mail", Resources.mozilla_mail);
            AddImage("mydocuments", Resources.mydocuments);
            AddImage("package_editors", Resources.package_editors);
            AddImage("videos_4_background", Resources.videos_4_background);
            AddImage("videos_4_background1", Resources.videos_4_background1);
            // The list view is the form's only control, so it is Controls[0], which
            // Form1ListsEveryResourceWithItsImage relies on.
            Controls.Add(listView1);
            ClientSize = new Size(640, 400);
            Text = "Form1";
        }

        private void AddImage(string name, Bitmap image)
        {
            imageList1.Images.Add(name, image);
            // The second argument is the image key, and it matches the key used for the image
            // list, e.g. "List manager".
            listView1.Items.Add(name, name);
        }
    }
}
