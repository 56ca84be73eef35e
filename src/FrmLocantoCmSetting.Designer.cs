using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmLocantoCmSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new UILabel { Location = new Point(10, 10), AutoSize = true };
            LblUsername = new UILabel { Location = new Point(20, 40), AutoSize = true };
            Username = new UITextBox { Location = new Point(150, 37), Width = 220 };
            LblPassword = new UILabel { Location = new Point(20, 70), AutoSize = true };
            Password = new UITextBox { Location = new Point(150, 67), Width = 220, PasswordChar = '*' };
            LblOptions = new UILabel { Location = new Point(10, 105), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Location = new Point(20, 130), AutoSize = true };
            LblPhoneFormat = new UILabel { Location = new Point(20, 163), AutoSize = true, Text = "Phone format" };
            PhoneFormat = new UIComboBox { Location = new Point(150, 160), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            LblFilterPhoneInitial = new UILabel { Location = new Point(20, 193), AutoSize = true, Text = "Phone initial" };
            FilterPhoneInitial = new UITextBox { Location = new Point(150, 190), Width = 220 };
            FilterPhoneInitialInfo = new UILabel { Location = new Point(150, 218), AutoSize = true };
            LblInterval = new UILabel { Location = new Point(10, 250), AutoSize = true };
            LblIntervalList = new UILabel { Location = new Point(20, 278), AutoSize = true };
            IntervalListMin = new UITextBox { Location = new Point(150, 275), Width = 50 };
            LblIntervalListDash = new UILabel { Location = new Point(205, 278), AutoSize = true, Text = "-" };
            IntervalListMax = new UITextBox { Location = new Point(220, 275), Width = 50 };
            LblSecond1 = new UILabel { Location = new Point(275, 278), AutoSize = true };
            LblIntervalNextPage = new UILabel { Location = new Point(20, 308), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Location = new Point(150, 305), Width = 50 };
            LblIntervalNextPageDash = new UILabel { Location = new Point(205, 308), AutoSize = true, Text = "-" };
            IntervalNextPageMax = new UITextBox { Location = new Point(220, 305), Width = 50 };
            LblSecond2 = new UILabel { Location = new Point(275, 308), AutoSize = true };
            LblIntervalDetail = new UILabel { Location = new Point(20, 338), AutoSize = true };
            IntervalDetailMin = new UITextBox { Location = new Point(150, 335), Width = 50 };
            LblIntervalDetailDash = new UILabel { Location = new Point(205, 338), AutoSize = true, Text = "-" };
            IntervalDetailMax = new UITextBox { Location = new Point(220, 335), Width = 50 };
            LblSecond3 = new UILabel { Location = new Point(275, 338), AutoSize = true };
            BtnReset = new UISymbolButton { Location = new Point(20, 375), Size = new Size(160, 30) };
            LblFilterUrls = new UILabel { Location = new Point(10, 10), AutoSize = true };
            FilterUrls = new UITextBox { Location = new Point(10, 35), Size = new Size(440, 370), Multiline = true, ScrollBars = ScrollBars.Vertical };

            SuspendLayout();
            PhoneFormat.Items.AddRange(new object[] { "+237NUMERO", "237NUMERO", "NUMERO" });
            TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password,
                LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo,
                LblInterval, LblIntervalList, IntervalListMin, LblIntervalListDash, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, LblIntervalNextPageDash, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, LblIntervalDetailDash, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(470, 445);

            Load += FrmLocantoCmSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            ResumeLayout(false);
        }
    }
}
