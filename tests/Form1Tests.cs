/*
 * Tests Form1 against a real registry and a marker file by opening the form, reading its private
 * controls through reflection and clicking them as a user would. SetUp lays down the service file
 * and seeds the four menu values, and each test may change that state before calling Open. Rows
 * and Preview reduce the form's visible state to short strings that test cases compare. Answer
 * arms a timer before any call that opens a message box, so the modal box is dismissed and the
 * test can go on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace IxreVel.Tests
{
    // Runs against the fresh registry that `make test` points HOME and MONO_REGISTRY_PATH at; the
    // phone's service file is laid down in the current folder, where Form1 looks for it.
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// On Unix the backslashes are ordinary characters, so this names a single file in the
        /// current folder.
        /// </summary>
        const string Service = @"\Windows\htcStartMenuService.dll";
        const string EnlargeMenu = @"Software\HTC\EnlargeMenu";
        const string Manila = @"Software\HTC\Manila";
        Form1 form;

        [SetUp]
        public void Phone()
        {
            // An empty file is enough: tests only need it to exist, and those that need it gone
            // delete it before Open.
            File.WriteAllText(Service, "");
            Seed("0", "1", "0");
        }

        [TearDown]
        public void Close()
        {
            // Disposing closes the window, so Application.OpenForms, which Answer searches, holds
            // no form left over from an earlier test.
            if (form != null) form.Dispose();
            form = null;
        }

        // Enable and EnableStartMenu both get enable.
        static void Seed(string enableManilaStartMenu, string programsPageHidden, string enable)
        {
            RegistryKey lm = Registry.LocalMachine.CreateSubKey(EnlargeMenu);
            lm.SetValue("EnableManilaStartMenu", int.Parse(enableManilaStartMenu), RegistryValueKind.DWord);
            lm.SetValue("Enable", int.Parse(enable), RegistryValueKind.DWord);
            RegistryKey cu = Registry.CurrentUser.CreateSubKey(Manila);
            cu.SetValue("Manila://programs.page.hidden", int.Parse(programsPageHidden), RegistryValueKind.DWord);
            cu.SetValue("EnableStartMenu", int.Parse(enable), RegistryValueKind.DWord);
        }

        // EnableManilaStartMenu, Enable, programs.page.hidden and EnableStartMenu as the registry holds them.
        static string Values()
        {
            RegistryKey lm = Registry.LocalMachine.OpenSubKey(EnlargeMenu);
            RegistryKey cu = Registry.CurrentUser.OpenSubKey(Manila);
            // DWord values come back as ints, so a seeded key reads as, for example, "0 0 1 0"; a
            // missing value adds an empty item.
            return string.Join(" ", lm.GetValue("EnableManilaStartMenu"), lm.GetValue("Enable"),
                cu.GetValue("Manila://programs.page.hidden"), cu.GetValue("EnableStartMenu"));
        }

        void Open()
        {
            form = new Form1();
            form.Show();
        }

        T Field<T>(string name)
        {
            // A misspelt field name makes GetField return null, so the test fails with a
            // NullReferenceException rather than an assertion.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static Color Colour(Image image)
        {
            // Only the top-left pixel is read, so images are told apart by that pixel's colour
            // alone.
            return ((Bitmap)image).GetPixel(0, 0);
        }

        // Each row as "on" (its on image shows), "off" (its off image shows) or "-" (neither).
        string Rows()
        {
            string rows = "";
            for (int n = 1; n <= 3; n++)
            {
                // Field names ending in bat hold the on image and those ending in tat the off
                // image; "both" is reported so a row showing both images fails every expected
                // value.
                bool on = Field<PictureBox>("bt" + n + "bat").Visible, off = Field<PictureBox>("bt" + n + "tat").Visible;
                rows += (n > 1 ? " " : "") + (on && off ? "both" : on ? "on" : off ? "off" : "-");
            }
            return rows;
        }

        // The preview, told by its placeholder's colour.
        string Preview()
        {
            Image image = Field<PictureBox>("preview").Image;
            if (image == null) return "none";
            Color c = Colour(image);
            // An unknown colour is returned as its own text, so a failing assertion shows the
            // colour that was found.
            return c == Colour(Properties.Resources.standardmenu) ? "standard"
                : c == Colour(Properties.Resources.manilastartmenu) ? "startmenu"
                : c == Colour(Properties.Resources.manilaprograms) ? "programs" : c.ToString();
        }

        void Click(string image)
        {
            // PictureBox has no PerformClick, so the protected OnClick is invoked to raise Click
            // the way a user's tap would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Field<PictureBox>(image), new object[] { EventArgs.Empty });
        }

        // Answers the message box captioned caption with button when it opens; returns whether it did.
        static Func<bool> Answer(string caption, string button)
        {
            bool answered = false;
            // A Forms timer ticks on the UI thread's message loop, and a modal message box keeps
            // that loop running, so ticks arrive while the box is open.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                    if (box.Text == caption)
                        foreach (Control c in box.Controls)
                            if (c is Button && c.Text == button)
                            {
                                // Stopped before the click so that no later tick can act on
                                // another form that has the same caption.
                                timer.Stop();
                                answered = true;
                                ((Button)c).PerformClick();
                                return;
                            }
            };
            timer.Start();
            // Read after the modal call returns; false means no box with that caption and button
            // appeared in the meantime.
            return () => answered;
        }

        [Test]
        public void OpensWithItsImagesFromTheResources()
        {
            Open();
            Assert.AreEqual("IxreVel", form.Text);
            Assert.AreEqual(Colour(Properties.Resources.on), Colour(Field<PictureBox>("bt1bat").Image));
            Assert.AreEqual(Colour(Properties.Resources.off), Colour(Field<PictureBox>("bt3tat").Image));
            // Each image is checked against its resource by colour, which shows the form loaded
            // its images from the resources.
            Assert.AreEqual(Colour(Properties.Resources.Dashed_divider_L), Colour(Field<PictureBox>("chiakhoang4").Image));
        }

        /// <summary>
        /// With the service, the start menu row is on only when both values are 1, and the programs
        /// row is on whenever programs.page.hidden is 0, as in "0","0" giving "on off on".
        /// </summary>
        [TestCase("0", "0", "on off on", "programs")]
        [TestCase("0", "1", "on off off", "standard")]
        [TestCase("1", "0", "on off on", "programs")]
        [TestCase("1", "1", "off on off", "startmenu")]
        public void StartsWithTheServiceFromBothMenuValues(string enableManilaStartMenu, string programsPageHidden, string rows, string preview)
        {
            Seed(enableManilaStartMenu, programsPageHidden, "0");
            Open();
            Assert.AreEqual(rows, Rows());
            Assert.AreEqual(preview, Preview());
        }

        [TestCase("1", "on - off", "standard")]
        [TestCase("0", "on - on", "programs")]
        public void StartsWithoutTheServiceFromProgramsPageHiddenAlone(string programsPageHidden, string rows, string preview)
        {
            // Removed before Open so the form starts without the service: row 2 shows neither
            // image and its panel is hidden.
            File.Delete(Service);
            Seed("1", programsPageHidden, "0");
            Open();
            Assert.IsFalse(Field<Panel>("panel2").Visible);
            Assert.AreEqual(rows, Rows());
            Assert.AreEqual(preview, Preview());
        }

        [TestCase(true)]
        [TestCase(false)]
        public void StartsWithEveryImageHiddenWhenTheKeysAreMissing(bool service)
        {
            if (!service) File.Delete(Service);
            Registry.LocalMachine.DeleteSubKeyTree(EnlargeMenu);
            Registry.CurrentUser.DeleteSubKeyTree(Manila);
            // Armed before Open, since the box the test expects has already opened and closed by
            // the time Open returns.
            Func<bool> told = Answer("IxreVel", "OK");
            Open();
            Assert.AreEqual("- - -", Rows());
            Assert.IsTrue(told());
        }

        // Values: EnableManilaStartMenu, Enable, programs.page.hidden, EnableStartMenu.
        [TestCase("0", "1", "0", "bt1bat", "off on off", "startmenu", "1 0 1 0")]
        [TestCase("1", "1", "0", "bt1tat", "on off off", "standard", "0 0 1 0")]
        [TestCase("1", "1", "0", "bt2bat", "on off off", "standard", "0 0 1 0")]
        [TestCase("0", "1", "0", "bt2tat", "off on off", "startmenu", "1 1 1 1")]
        [TestCase("0", "0", "1", "bt3bat", "on off off", "standard", "0 1 1 1")]
        [TestCase("0", "1", "1", "bt3tat", "on off on", "programs", "0 0 0 0")]
        public void ClickingARowSwitchesItAndWritesTheRegistry(string enableManilaStartMenu, string programsPageHidden, string enable, string image, string rows, string preview, string values)
        {
            Seed(enableManilaStartMenu, programsPageHidden, enable);
            Open();
            Click(image);
            Assert.AreEqual(rows, Rows());
            Assert.AreEqual(preview, Preview());
            Assert.AreEqual(values, Values());
        }

        // Without the service the phone may lack EnlargeMenu: only the Manila values are written.
        [TestCase("bt1bat", "off - off", "startmenu", "1 1")]
        [TestCase("bt3tat", "on - on", "programs", "0 0")]
        public void ClickingARowWithoutTheServiceOrItsKeyWritesManilaAlone(string image, string rows, string preview, string values)
        {
            File.Delete(Service);
            Seed("0", "1", "1");
            // Deleted after seeding, so only the Manila key exists when the row is clicked.
            Registry.LocalMachine.DeleteSubKeyTree(EnlargeMenu);
            Open();
            Click(image);
            Assert.AreEqual(rows, Rows());
            Assert.AreEqual(preview, Preview());
            RegistryKey cu = Registry.CurrentUser.OpenSubKey(Manila);
            Assert.AreEqual(values, cu.GetValue("Manila://programs.page.hidden") + " " + cu.GetValue("EnableStartMenu"));
            // Clicking must not create EnlargeMenu again.
            Assert.IsNull(Registry.LocalMachine.OpenSubKey(EnlargeMenu));
        }

        [TestCase("Yes")]
        [TestCase("No")]
        public void DoneAsksThenResetsThroughTheKernel(string answer)
        {
            Open();
            Func<bool> answered = Answer("Resetting device", answer);
            Field<MenuItem>("Done").PerformClick();
            Assert.IsTrue(answered());
            // With either answer, the form stays open.
            Assert.IsFalse(form.IsDisposed);
        }

        [Test]
        public void ResetHandsTheHalRebootCode()
        {
            // GetRawConstantValue reads a const field's value without needing an instance.
            Func<string, object> constant = name => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
            MethodInfo ctl = typeof(Form1).GetMethod("CTL_CODE", BindingFlags.NonPublic | BindingFlags.Static);
            // With the usual CTL_CODE layout, 0x0101003C splits into device type 0x0101 in the top
            // word and function 0xF shifted left two bits to 0x3C, with method and access both
            // zero.
            Assert.AreEqual(0x0101003Cu, ctl.Invoke(null, new object[] { constant("FILE_DEVICE_HAL"), 0xFu, constant("METHOD_BUFFERED"), constant("FILE_ANY_ACCESS") }));
        }

        [Test]
        public void AboutShowsItsBox()
        {
            Open();
            Func<bool> answered = Answer("About", "OK");
            // MenuItem.PerformClick raises Click synchronously, so the About box opens and is
            // answered before the assertion runs.
            Field<MenuItem>("About").PerformClick();
            Assert.IsTrue(answered());
        }
    }
}
