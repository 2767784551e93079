/*
 * NUnit checks on the generated Properties classes and on Form1. Settings.Default must be one
 * synchronized instance that survives Save and Reload. Reflection over the non-public static
 * Bitmap properties of Resources expects exactly 22, each loading a Bitmap. A culture with no
 * satellite must still load the neutral bitmap. Form1 must list exactly the names in the invariant
 * resource set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using WindowsFormsApplication1.Properties;

namespace WindowsFormsApplication1.Tests
{
    [TestFixture]
    public class PropertiesTests
    {
        [Test]
        public void SettingsDefaultIsOneSynchronizedInstanceThatSavesAndReloads()
        {
            Settings settings = Settings.Default;
            Assert.AreSame(settings, Settings.Default);
            Assert.IsTrue(settings.IsSynchronized);
            settings.Save();
            settings.Reload();
        }

        [Test]
        public void EveryBitmapPropertyReturnsItsBitmap()
        {
            int count = 0;
            // NonPublic is needed because public properties are not matched by this flag set, so
            // the Bitmap properties are found only because they are non-public.
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType != typeof(Bitmap))
                    continue;
                Assert.IsInstanceOf<Bitmap>(property.GetValue(null, null), property.Name);
                count++;
            }
            // 22 matches the number of AddImage calls in Form1.
            Assert.AreEqual(22, count);
        }

        [Test]
        public void CultureWithoutSatelliteFallsBackToNeutralBitmap()
        {
            Resources.Culture = new CultureInfo("fr-FR");
            try
            {
                Assert.IsNotNull(Resources.mozilla_mail);
            }
            finally
            {
                // Culture is static, so it is reset in finally to keep later tests off fr-FR even
                // if the assert fails.
                Resources.Culture = null;
            }
        }

        [Test]
        public void Form1ListsEveryResourceWithItsImage()
        {
            List<string> names = new List<string>();
            // With tryParents true, the keys come from the neutral resources, so they match the
            // names Form1 passes to AddImage.
            foreach (DictionaryEntry entry in Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true))
                names.Add((string)entry.Key);
            using (Form1 form = new Form1())
            {
                ListView listView = (ListView)form.Controls[0];
                List<string> listed = new List<string>();
                foreach (ListViewItem item in listView.Items)
                {
                    listed.Add(item.Text);
                    Assert.IsTrue(listView.LargeImageList.Images.ContainsKey(item.ImageKey), item.Text);
                }
                Assert.AreEqual(22, names.Count);
                // Order is ignored, but a missing, extra or repeated name fails.
                CollectionAssert.AreEquivalent(names, listed);
            }
        }
    }
}
