/*
 * Shows a settings screen with three on/off rows and a preview picture, and changes the phone's
 * start menu style by writing DWORD values under one LocalMachine key and one CurrentUser key. The
 * constructor picks the starting layout: if the file at path exists it reads both keys and sets
 * all three rows, otherwise it hides row two and reads only the CurrentUser value. Each row holds
 * an on box and an off box, and clicking either runs a handler that toggles the boxes' Visible
 * flags, swaps the preview, stores the new strings in the public fields and writes them back at
 * once. The Done menu item offers a soft reset through Reset, which builds a control code with
 * CTL_CODE and passes it to KernelIoControl in coredll.dll.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace IxreVel
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the Done and About items and is set as the form's Menu at the end of
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The four chiakhoang boxes are 480 by 1 strips docked between the sections; the
        /// constructor gives each one the same dashed divider image.
        /// </summary>
        private System.Windows.Forms.PictureBox chiakhoang1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// bt1tat and bt1bat sit side by side at the right of panel1, and both start hidden in the
        /// designer, so a row shows no switch until the constructor or a click handler makes one
        /// visible.
        /// </summary>
        private System.Windows.Forms.PictureBox bt1tat;
        private System.Windows.Forms.PictureBox bt1bat;
        private System.Windows.Forms.PictureBox chiakhoang2;
        /// <summary>
        /// The constructor hides this whole panel when the file at path is missing, so row two is
        /// then never shown.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox bt2tat;
        private System.Windows.Forms.PictureBox bt2bat;
        private System.Windows.Forms.PictureBox chiakhoang3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox bt3tat;
        private System.Windows.Forms.PictureBox bt3bat;
        private System.Windows.Forms.PictureBox chiakhoang4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MenuItem Done;
        private System.Windows.Forms.MenuItem About;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.PictureBox preview;
        /// <summary>
        /// Stays null here because InitializeComponent adds nothing to it, which is why Dispose
        /// checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent has to run first, since every later line uses controls it creates.
        /// The images are set before the registry reads so that whichever box a branch makes
        /// visible already has its picture.
        /// </summary>
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //bt
            bt1bat.Image = IxreVel.Properties.Resources.on;
            bt2bat.Image = IxreVel.Properties.Resources.on;
            bt3bat.Image = IxreVel.Properties.Resources.on;
            bt1tat.Image = IxreVel.Properties.Resources.off;
            bt2tat.Image = IxreVel.Properties.Resources.off;
            bt3tat.Image = IxreVel.Properties.Resources.off;
            //ngan cach
            chiakhoang1.Image = IxreVel.Properties.Resources.Dashed_divider_L;
            chiakhoang2.Image = IxreVel.Properties.Resources.Dashed_divider_L;
            chiakhoang3.Image = IxreVel.Properties.Resources.Dashed_divider_L;
            chiakhoang4.Image = IxreVel.Properties.Resources.Dashed_divider_L;

            //La Manila Black Menu hay k


            if (File.Exists(path))
            {
                try
                {

                    // Registry key names have no leading backslash; Windows CE and the desktop
                    // registry both open them so. File paths on Windows CE begin at the root with a
                    // backslash and have no drive letter.
                    RegistryKey kReg = Registry.LocalMachine.OpenSubKey(@"Software\HTC\EnlargeMenu");
                    // GetValue returns an object, and ToString turns a DWORD into its decimal
                    // text, which is why every check below compares against the strings "0" and
                    // "1".
                    enableManilaStartMenu = kReg.GetValue("EnableManilaStartMenu").ToString();
                    enable = kReg.GetValue("Enable").ToString();
                    RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila");
                    programsPageHidden = kRegCu.GetValue("Manila://programs.page.hidden").ToString();
                    enableStartMenu = kRegCu.GetValue("EnableStartMenu").ToString();

                    //LM = Manila
                    if (enableManilaStartMenu == "1" && programsPageHidden != "0")
                    {
                        bt2bat.Visible = true;
                        bt2tat.Visible = false;

                        bt1bat.Visible = false;
                        bt1tat.Visible = true;

                        bt3bat.Visible = false;
                        bt3tat.Visible = true;

                        this.preview.Image = IxreVel.Properties.Resources.manilastartmenu;
                    }
                    else
                    {
                        bt2bat.Visible = false;
                        bt2tat.Visible = true;

                        bt1bat.Visible = true;
                        bt1tat.Visible = false;

                        bt3bat.Visible = true;
                        bt3tat.Visible = false;

                        this.preview.Image = IxreVel.Properties.Resources.standardmenu;
                    }

                    // The three checks below run after the first if/else and can overwrite its
                    // result, so the last matching block decides the buttons and preview. For
                    // "1" and "0" this block shows the programs picture. Any enableManilaStartMenu
                    // other than "0" with programsPageHidden not "0" ends in the else branch with
                    // the start menu picture.
                    if (enableManilaStartMenu == "1" && programsPageHidden == "0")
                    {
                        bt1bat.Visible = true;
                        bt1tat.Visible = false;

                        bt2bat.Visible = false;
                        bt2tat.Visible = true;

                        bt3bat.Visible = true;
                        bt3tat.Visible = false;

                        this.preview.Image = IxreVel.Properties.Resources.manilaprograms;
                    }
                    else
                    {
                        // With "0" and "2" the run ends here: neither later check matches, so row
                        // two stays on and the start menu picture remains, even though the first
                        // check chose the standard menu.
                        bt1bat.Visible = false;
                        bt1tat.Visible = true;

                        bt2bat.Visible = true;
                        bt2tat.Visible = false;

                        bt3bat.Visible = false;
                        bt3tat.Visible = true;

                        this.preview.Image = IxreVel.Properties.Resources.manilastartmenu;
                    }

                    // "0" and "0" has already passed through both else branches above. This block
                    // then sets the programs picture.
                    if (enableManilaStartMenu == "0" && programsPageHidden == "0")
                    {
                        bt1bat.Visible = true;
                        bt1tat.Visible = false;

                        bt2bat.Visible = false;
                        bt2tat.Visible = true;

                        bt3bat.Visible = true;
                        bt3tat.Visible = false;

                        this.preview.Image = IxreVel.Properties.Resources.manilaprograms;
                    }

                    // "0" and "1" would otherwise keep the start menu picture set by the else above.
                    // This block switches it back to the standard menu.
                    if (enableManilaStartMenu == "0" && programsPageHidden == "1")
                    {
                        bt1bat.Visible = true;
                        bt1tat.Visible = false;

                        bt2bat.Visible = false;
                        bt2tat.Visible = true;

                        bt3bat.Visible = false;
                        bt3tat.Visible = true;

                        this.preview.Image = IxreVel.Properties.Resources.standardmenu;
                    }
                }
                catch (Exception er)
                {
                    // Any failure, including a missing key or value (GetValue returns null and
                    // ToString throws), leaves every on/off image hidden as set in the designer,
                    // and the user is told so.
                    MessageBox.Show("The menu settings could not be read from the registry.", "IxreVel", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    // Returning ends only the constructor, so no exception leaves it and the form
                    // is still built with whatever Visible state was set before the failing line.
                    return;
                }
            }
            else
            {
                // Without the file, only the CurrentUser value decides rows one and three.
                this.panel2.Visible = false;
                try
                {
                   
                    RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila");
                    programsPageHidden = kRegCu.GetValue("Manila://programs.page.hidden").ToString();

                    // Only "1" gives the standard menu; any other text, such as "0" or "2", takes
                    // the else branch, turning rows one and three on with the programs picture.
                    if (programsPageHidden == "1")
                    {
                        bt1bat.Visible = true;
                        bt1tat.Visible = false;

                        bt3bat.Visible = false;
                        bt3tat.Visible = true;

                        this.preview.Image = IxreVel.Properties.Resources.standardmenu;
                    }
                    else
                    {
                        bt1bat.Visible = true;
                        bt1tat.Visible = false;

                        bt3bat.Visible = true;
                        bt3tat.Visible = false;

                        this.preview.Image = IxreVel.Properties.Resources.manilaprograms;
                    }
                }
                catch (Exception er)
                {
                    // As above, a missing key or value leaves rows 1 and 3 with both images
                    // hidden, and the user is told so.
                    MessageBox.Show("The menu settings could not be read from the registry.", "IxreVel", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }
               

            }

        }

        /// <summary>
        /// These three constants are the inputs that Reset passes to CTL_CODE.
        /// </summary>
        private const uint FILE_DEVICE_HAL = 257;
        private const uint METHOD_BUFFERED = 0;
        private const uint FILE_ANY_ACCESS = 0;

        /// <summary>
        /// A P/Invoke into coredll.dll, so the library is looked up at the first call; where it is
        /// absent, that call throws instead of the form failing at startup.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "KernelIoControl")]
        public static extern uint KernelIoControl(uint dwIoControlCode, IntPtr lpInBuf, uint nInBufSize, IntPtr lpOutBuf, uint nOutBufSize, ref uint lpBytesReturned);

        /// <summary>
        /// These hold the last read or written registry values as strings, each named after its
        /// value. enableStartMenu and enable are only filled at startup.
        /// </summary>
        public string enableManilaStartMenu;
        public string programsPageHidden;
        public string enableStartMenu;
        public string enable;

        /// <summary>
        /// Sends the control code with no input or output buffers. The return value and
        /// bytesReturned are not read, so a failed call gives no sign here.
        /// </summary>
        public static void Reset()
        {
            uint bytesReturned = 0;
            // Traced: (257 << 16) | (0 << 14) | (15 << 2) | 0 = 16842752 + 60 = 16842812, or
            // 0x0101003C.
            uint dwCtrlCode = CTL_CODE(FILE_DEVICE_HAL, 0xF, METHOD_BUFFERED, FILE_ANY_ACCESS);
            KernelIoControl(dwCtrlCode, IntPtr.Zero, 0, IntPtr.Zero, 0, ref bytesReturned);
        }

        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            // Packs the fields into one uint: device type in bits 16 and up, access in bits 14–15,
            // function in bits 2–13 and method in bits 0–1. Inputs wider than their field spill
            // into the next one, since nothing is masked.
            return (((DeviceType) << 16) | ((Access) << 14) | ((Function) << 2) | (Method));
        }
        /// <summary>
        /// Only the existence of this file is checked, in the constructor, where it chooses between
        /// reading both keys and reading only the CurrentUser key.
        /// </summary>
        string path = @"\Windows\htcStartMenuService.dll";
        /// <summary>
        /// Turns row one off, row two on and row three off, and writes EnableManilaStartMenu "1"
        /// and programs.page.hidden "1". The screen matches what bt2tat_Click produces, but this
        /// handler leaves Enable and EnableStartMenu unwritten.
        /// </summary>
        private void bt1bat_Click(object sender, EventArgs e)
        {
            bt1tat.Visible = true;
            bt1bat.Visible = false;
            bt2bat.Visible = true;
            bt2tat.Visible = false;
            bt3bat.Visible = false;
            bt3tat.Visible = true;
            this.preview.Image = IxreVel.Properties.Resources.manilastartmenu;

            enableManilaStartMenu = "1";
            // OpenSubKey with write access returns null if the key is absent, as on a phone
            // without the start menu service; the value is then not written.
            RegistryKey kReg = Registry.LocalMachine.OpenSubKey(@"Software\HTC\EnlargeMenu", true);
            kReg?.SetValue("EnableManilaStartMenu", enableManilaStartMenu, RegistryValueKind.DWord);
            programsPageHidden = "1";
            RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila", true);
            kRegCu.SetValue("Manila://programs.page.hidden", programsPageHidden, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Turns row one on and row two off and writes the pair "0" and "1", which the
        /// constructor's last check maps to the standard menu preview. Row three keeps whatever
        /// state it had.
        /// </summary>
        private void bt1tat_Click(object sender, EventArgs e)
        {
            bt1bat.Visible = true;
            bt1tat.Visible = false;
            bt2bat.Visible = false;
            bt2tat.Visible = true;
            this.preview.Image = IxreVel.Properties.Resources.standardmenu;

            enableManilaStartMenu = "0";
            RegistryKey kReg = Registry.LocalMachine.OpenSubKey(@"Software\HTC\EnlargeMenu", true);
            kReg?.SetValue("EnableManilaStartMenu", enableManilaStartMenu, RegistryValueKind.DWord);
            programsPageHidden = "1";
            RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila", true);
            kRegCu.SetValue("Manila://programs.page.hidden", programsPageHidden, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Writes the same two values as bt1tat_Click, reached from row two's on box, and likewise
        /// leaves row three alone.
        /// </summary>
        private void bt2bat_Click(object sender, EventArgs e)
        {
            bt2tat.Visible = true;
            bt2bat.Visible = false;
            bt1bat.Visible = true;
            bt1tat.Visible = false;
            this.preview.Image = IxreVel.Properties.Resources.standardmenu;
            enableManilaStartMenu = "0";
            RegistryKey kReg = Registry.LocalMachine.OpenSubKey(@"Software\HTC\EnlargeMenu", true);
            kReg.SetValue("EnableManilaStartMenu", enableManilaStartMenu, RegistryValueKind.DWord);
            programsPageHidden = "1";
            RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila", true);
            kRegCu.SetValue("Manila://programs.page.hidden", programsPageHidden, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Beyond the values bt1bat_Click writes, this also sets Enable under the LocalMachine key
        /// and EnableStartMenu under the CurrentUser key, reusing the "1" strings held in the
        /// fields.
        /// </summary>
        private void bt2tat_Click(object sender, EventArgs e)
        {
            bt2bat.Visible = true;
            bt2tat.Visible = false;
            bt1bat.Visible = false;
            bt1tat.Visible = true;
            bt3bat.Visible = false;
            bt3tat.Visible = true;
            this.preview.Image = IxreVel.Properties.Resources.manilastartmenu;
            enableManilaStartMenu = "1";
            RegistryKey kReg = Registry.LocalMachine.OpenSubKey(@"Software\HTC\EnlargeMenu", true);
            kReg.SetValue("EnableManilaStartMenu", enableManilaStartMenu, RegistryValueKind.DWord);
            kReg.SetValue("Enable", enableManilaStartMenu, RegistryValueKind.DWord);
            programsPageHidden = "1";
            RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila", true);
            kRegCu.SetValue("Manila://programs.page.hidden", programsPageHidden, RegistryValueKind.DWord);
            kRegCu.SetValue("EnableStartMenu", programsPageHidden, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Writes only the CurrentUser value, so EnableManilaStartMenu keeps what it held before.
        /// If that is "0", the constructor's last check later reads the pair "0" and "1" as the
        /// standard menu.
        /// </summary>
        private void bt3bat_Click(object sender, EventArgs e)
        {
            bt3tat.Visible = true;
            bt3bat.Visible = false;
            bt1bat.Visible = true;

            this.preview.Image = IxreVel.Properties.Resources.standardmenu;

            programsPageHidden = "1";
            RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila", true);
            kRegCu.SetValue("Manila://programs.page.hidden", programsPageHidden, RegistryValueKind.DWord);

        }

        /// <summary>
        /// Writes "0" to both CurrentUser values and, when the LocalMachine key opens, to both
        /// values there. The constructor's third check matches this "0" and "0" pair and shows the
        /// programs picture.
        /// </summary>
        private void bt3tat_Click(object sender, EventArgs e)
        {
            bt3bat.Visible = true;
            bt3tat.Visible = false;
            bt2bat.Visible = false;
            bt2tat.Visible = true;
            bt1bat.Visible = true;
            bt1tat.Visible = false;
            this.preview.Image = IxreVel.Properties.Resources.manilaprograms;

            programsPageHidden = "0";
            RegistryKey kRegCu = Registry.CurrentUser.OpenSubKey(@"Software\HTC\Manila", true);
            kRegCu.SetValue("Manila://programs.page.hidden", programsPageHidden, RegistryValueKind.DWord);
            kRegCu.SetValue("EnableStartMenu", programsPageHidden, RegistryValueKind.DWord);
            enableManilaStartMenu = "0";
            RegistryKey kReg = Registry.LocalMachine.OpenSubKey(@"Software\HTC\EnlargeMenu", true);
            kReg?.SetValue("EnableManilaStartMenu", enableManilaStartMenu, RegistryValueKind.DWord);
            kReg?.SetValue("Enable", enableManilaStartMenu, RegistryValueKind.DWord);
        }

        /// <summary>
        /// The click handlers have already written their values, so Done only offers the soft
        /// reset. Answering No leaves the new values in the registry, and they wait for a later
        /// reset.
        /// </summary>
        private void Done_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("This change will take effect only after soft-reset. Do you want to soft-reset device now ?", "Resetting device", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                Reset();
            }
            else
            {
                //do nothing
            }
        }

        private void About_Click(object sender, EventArgs e)
        {
            // Only shows a message; nothing is read or written.
            MessageBox.Show("The easy way for config your WM6.5 Menu\n \nAlex_Doe © 2009", "About", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned in this class, so without this check the call below
                // would throw.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs for both true and false, so the base form's own cleanup happens either way.
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.chiakhoang1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bt1tat = new System.Windows.Forms.PictureBox();
            this.bt1bat = new System.Windows.Forms.PictureBox();
            this.chiakhoang2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.bt2tat = new System.Windows.Forms.PictureBox();
            this.bt2bat = new System.Windows.Forms.PictureBox();
            this.chiakhoang3 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt3tat = new System.Windows.Forms.PictureBox();
            this.bt3bat = new System.Windows.Forms.PictureBox();
            this.chiakhoang4 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Done = new System.Windows.Forms.MenuItem();
            this.About = new System.Windows.Forms.MenuItem();
            this.preview = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.Done);
            this.mainMenu1.MenuItems.Add(this.About);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 30);
            this.label1.Text = "  Settings :";
            // 
            // chiakhoang1
            // 
            this.chiakhoang1.Dock = System.Windows.Forms.DockStyle.Top;
            this.chiakhoang1.Location = new System.Drawing.Point(0, 30);
            this.chiakhoang1.Name = "chiakhoang1";
            this.chiakhoang1.Size = new System.Drawing.Size(480, 1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.bt1tat);
            this.panel1.Controls.Add(this.bt1bat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 62);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label2.Location = new System.Drawing.Point(0, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(296, 26);
            this.label2.Text = " Standard Menu";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(296, 36);
            this.label3.Text = "Windows Mobile 6.5";
            // 
            // bt1tat
            // 
            this.bt1tat.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt1tat.Location = new System.Drawing.Point(296, 0);
            this.bt1tat.Name = "bt1tat";
            this.bt1tat.Size = new System.Drawing.Size(92, 62);
            this.bt1tat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt1tat.Visible = false;
            this.bt1tat.Click += new System.EventHandler(this.bt1tat_Click);
            // 
            // bt1bat
            // 
            this.bt1bat.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt1bat.Location = new System.Drawing.Point(388, 0);
            this.bt1bat.Name = "bt1bat";
            this.bt1bat.Size = new System.Drawing.Size(92, 62);
            this.bt1bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt1bat.Visible = false;
            this.bt1bat.Click += new System.EventHandler(this.bt1bat_Click);
            // 
            // chiakhoang2
            // 
            this.chiakhoang2.Dock = System.Windows.Forms.DockStyle.Top;
            this.chiakhoang2.Location = new System.Drawing.Point(0, 93);
            this.chiakhoang2.Name = "chiakhoang2";
            this.chiakhoang2.Size = new System.Drawing.Size(480, 1);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.bt2tat);
            this.panel2.Controls.Add(this.bt2bat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 62);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label4.Location = new System.Drawing.Point(0, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(296, 26);
            this.label4.Text = " Manila Black Menu";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(296, 36);
            this.label5.Text = "Windows Mobile 6.5";
            // 
            // bt2tat
            // 
            this.bt2tat.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt2tat.Location = new System.Drawing.Point(296, 0);
            this.bt2tat.Name = "bt2tat";
            this.bt2tat.Size = new System.Drawing.Size(92, 62);
            this.bt2tat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt2tat.Visible = false;
            this.bt2tat.Click += new System.EventHandler(this.bt2tat_Click);
            // 
            // bt2bat
            // 
            this.bt2bat.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt2bat.Location = new System.Drawing.Point(388, 0);
            this.bt2bat.Name = "bt2bat";
            this.bt2bat.Size = new System.Drawing.Size(92, 62);
            this.bt2bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt2bat.Visible = false;
            this.bt2bat.Click += new System.EventHandler(this.bt2bat_Click);
            // 
            // chiakhoang3
            // 
            this.chiakhoang3.Dock = System.Windows.Forms.DockStyle.Top;
            this.chiakhoang3.Location = new System.Drawing.Point(0, 156);
            this.chiakhoang3.Name = "chiakhoang3";
            this.chiakhoang3.Size = new System.Drawing.Size(480, 1);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.bt3tat);
            this.panel3.Controls.Add(this.bt3bat);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 157);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 62);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label6.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label6.Location = new System.Drawing.Point(0, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(296, 26);
            this.label6.Text = " with programs tab";
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(296, 36);
            this.label7.Text = "HTC Manila 2.1";
            // 
            // bt3tat
            // 
            this.bt3tat.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt3tat.Location = new System.Drawing.Point(296, 0);
            this.bt3tat.Name = "bt3tat";
            this.bt3tat.Size = new System.Drawing.Size(92, 62);
            this.bt3tat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt3tat.Visible = false;
            this.bt3tat.Click += new System.EventHandler(this.bt3tat_Click);
            // 
            // bt3bat
            // 
            this.bt3bat.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt3bat.Location = new System.Drawing.Point(388, 0);
            this.bt3bat.Name = "bt3bat";
            this.bt3bat.Size = new System.Drawing.Size(92, 62);
            this.bt3bat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bt3bat.Visible = false;
            this.bt3bat.Click += new System.EventHandler(this.bt3bat_Click);
            // 
            // chiakhoang4
            // 
            this.chiakhoang4.Dock = System.Windows.Forms.DockStyle.Top;
            this.chiakhoang4.Location = new System.Drawing.Point(0, 219);
            this.chiakhoang4.Name = "chiakhoang4";
            this.chiakhoang4.Size = new System.Drawing.Size(480, 1);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gainsboro;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(0, 220);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(480, 30);
            this.label8.Text = "  Preview :";
            // 
            // Done
            // 
            this.Done.Text = "Done";
            this.Done.Click += new System.EventHandler(this.Done_Click);
            // 
            // About
            // 
            this.About.Text = "About";
            this.About.Click += new System.EventHandler(this.About_Click);
            // 
            // preview
            // 
            this.preview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.preview.Location = new System.Drawing.Point(0, 250);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(480, 286);
            this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chiakhoang4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.chiakhoang3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chiakhoang2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chiakhoang1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "IxreVel";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
