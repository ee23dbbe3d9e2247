/*
 * Acts as the start window: on load it makes sure the vocabulary file exists in the data folder,
 * then builds one button per learning mode in a table layout panel. Each button keeps its mode key
 * in Tag, and the shared click handler picks the learning form from that key and shows it modally.
 * The menu opens the word list editor and the settings dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace ET_Learning
{

    public partial class FormStart : Form
    {
        private const string _dataSourceFileName = "RenlaNex_Vocabulary.xml";
        System.Resources.ResourceManager res = new System.Resources.ResourceManager("ET_Learning.LearningModesList",
                                                                  System.Reflection.Assembly.GetExecutingAssembly());

        System.Resources.ResourceManager textRes = new System.Resources.ResourceManager("ET_Learning.Text",
                                                                  System.Reflection.Assembly.GetExecutingAssembly());
        private string _dataSourceFolder = LearningMode.DataSourceFolder;

        public FormStart()
        {
            // Set before InitializeComponent so ApplyResources and the later GetString calls use
            // resources for the user's regional culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            InitializeComponent();
        }

        private void formStart_Load(object sender, EventArgs e)
        {
            //Installs Data to Personal application data or appdata folder

            string destinationFile = System.IO.Path.Combine(_dataSourceFolder, _dataSourceFileName);
            // The file is copied from the program folder only when missing, so an existing copy is
            // never overwritten; CreateDirectory does nothing if the folder exists.
            if (!System.IO.File.Exists(destinationFile))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(_dataSourceFolder);
                    System.IO.File.Copy(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, _dataSourceFileName), destinationFile);
                }
                catch (Exception ex)
                {
                    // A failed copy is reported and the start window still loads.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }

            //we can set any number as we want now is meant for multiple modes
            string[] learningModes = new string[] {"write_the_word"};
            int mCount = learningModes.Length;

            //Control Button
            float lModeButtonSize = 100/mCount;
            // The division above is done in integers, so one mode gives 100 percent and three
            // would give 33 each.
            lblWelcomeText.Text = mCount > 1 ? textRes.GetString("multiple_modes_lbl") : textRes.GetString("single_mode_lbl");
            this.tlpLearningModes.RowCount = mCount;
            this.tlpLearningModes.RowStyles.Clear();
            this.tlpLearningModes.RowStyles.Add(new RowStyle(SizeType.Percent, lModeButtonSize));

            for (int mNo = 0; mNo < mCount; mNo++)
            {
                //Define Button size and its text for the button label
                this.tlpLearningModes.RowStyles.Add(new RowStyle(SizeType.Percent, lModeButtonSize));
                string modeTag = learningModes[mNo];

                // Several modes each read their own label by key; a single mode uses the generic
                // single_mode text.
                string modeMenuText = mCount > 1 ? res.GetString(modeTag) : res.GetString("single_mode");
                // addButton puts the button on the form first; adding it to the table moves it
                // there, since a control has one parent.
                Button mButtons = this.addButton(modeTag, modeMenuText);
                this.tlpLearningModes.Controls.Add(mButtons, 0, mNo);

                //Box Height adjustment for each button when the count is less than 6
                if (mNo < 6 && mCount > 1)
                {
                    // The form grows only when there are several modes, by a button height plus
                    // the table's vertical padding for each of the first six.
                    this.Height += (mButtons.Height + this.tlpLearningModes.Padding.Top + this.tlpLearningModes.Padding.Bottom);
                }
            }

        }

        private void btnsformStart_Click(object sender, EventArgs e)
        {
            Button mButtons = (Button)sender;
            formLearningMode fLearningMode;
            // The Tag holds the key set by addButton; a key without a case opens nothing, and each
            // dialog is disposed after it closes.
            string instance = (string)mButtons.Tag;
            switch (instance)
            {
                case "write_the_word": fLearningMode = new FormLearningModeWrite(); fLearningMode.ShowDialog(); fLearningMode.Dispose(); break;

            }
        }

        private void editWordListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCustomizeWordList fCustomWordList = new FormCustomizeWordList();
            fCustomWordList.ShowDialog();
        }

        private void customizeOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRenlaNexSettings fmrSettings = new FormRenlaNexSettings();
            DialogResult dr = fmrSettings.ShowDialog();
            // Only OK replaces the shared session settings, which other forms such as the learned
            // words list read for their headings.
            if (dr == DialogResult.OK)
                LearningMode.sessionSettings = new RenlaNexSettings();
        }

        public Button addButton(string btnTag, string btnText)
        {
            Button mButton = new Button();
            Font btnFont = new Font("Arial", 10, FontStyle.Bold);
            // This size is also the minimum, so docking cannot shrink the button below 420 by 60.
            Size mButtonSize = new Size(420, 60);
            mButton.Name = "btn" + btnTag;
            mButton.Text = btnText;
            mButton.Tag = btnTag;
            mButton.Font = btnFont;
            mButton.UseVisualStyleBackColor = true;
            mButton.Size = mButtonSize;
            mButton.MinimumSize = mButtonSize;
            mButton.Dock = DockStyle.Fill;
            mButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            mButton.Click += new EventHandler(this.btnsformStart_Click);
            Controls.Add(mButton);

            return mButton;
        }

    }
}
