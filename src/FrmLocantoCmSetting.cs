using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using static Obsalin.App;

namespace Obsalin
{
    public partial class FrmLocantoCmSetting : UIEditForm
    {
        AppSession Session;

        bool SdhInit = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblIntervalListDash;
        private UITextBox IntervalListMax;
        private UILabel LblIntervalNextPageDash;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblIntervalDetailDash;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmLocantoCmSetting(AppSession session)
        {
            InitializeComponent();
            this.Session = session;
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;

            TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;

            if(SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLocantoCmSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);

            SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if(String.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("RSA_KEY_PLACEHOLDER");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var trans = CT.Current;

            this.Text = trans.Options;
            this.TabOptions.Text = trans.Options;
            this.TabFilters.Text = trans.Filters;

            this.LblLogin.Text = trans.Login;
            this.LblUsername.Text = trans.Username;
            this.LblPassword.Text = trans.Password;
            this.LblOptions.Text = trans.Options;
            this.IsSaveOnlyHasPhone.Text = trans.IsSaveOnlyHasPhone;
            this.LblInterval.Text = trans.Interval;
            this.LblIntervalList.Text = trans.GetList;
            this.LblIntervalNextPage.Text = trans.NextPage;
            this.LblIntervalDetail.Text = trans.GetDetail;
            this.LblSecond1.Text = trans.Seconds;
            this.LblSecond2.Text = trans.Seconds;
            this.LblSecond3.Text = trans.Seconds;
            this.LblFilterUrls.Text = trans.FilterBlockedUrls;
            this.BtnReset.Text = trans.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            var text = "";
            try
            {
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("﻿", "");

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if(!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                {
                    var init = this.PhoneFormat.Text.GetBetween("", "NUMERO");

                    if(!string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                    {
                        var data = this.FilterPhoneInitial.Text.Split(new[] { "ऀ" }, StringSplitOptions.None);
                        var data_new = new List<string>();
                        foreach (var str in data) data_new.Add(init + str + "NUMERO");
                        text = string.Join("̀", data_new);
                    }
                }
            }
            catch(Exception ex)
            {
                App.Debug("Errou: " + ex.Message, "TODO");
            }
            this.FilterPhoneInitialInfo.Text = text + "ढ। " + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
