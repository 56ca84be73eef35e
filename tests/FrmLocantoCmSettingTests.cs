/*
 * Opens the settings form on a session built from known settings. The tests check that the
 * controls show those settings, that editing a control writes back into that same AppSettings
 * object, that reset shows a fresh AppSettings' values, and that TranslateForm puts in the current
 * texts. Private controls are reached by field name through reflection, so renaming a designer
 * field breaks these tests at run time rather than at compile time. Each test disposes its form
 * through using.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class FrmLocantoCmSettingTests
{
    /// <summary>
    /// Each interval bound gets its own number from 2 to 7, so two swapped boxes show up in the
    /// joined interval string.
    /// </summary>
    static AppSettings Cfg() => new AppSettings
    {
        Username = "ana", PhoneFormat = "+237NUMERO", FilterPhoneInitial = "6", IsSaveOnlyHasPhone = true,
        IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 5,
        IntervalDetailMin = 6, IntervalDetailMax = 7, FilterUrls = "spam.example"
    };

    /// <summary>
    /// Shows the form so that its Load handler runs and fills the controls before any assert reads
    /// them.
    /// </summary>
    static FrmLocantoCmSetting Open(AppSettings cfg)
    {
        var form = new FrmLocantoCmSetting(new AppSession("CM", "Cameroon", cfg));
        form.Show();
        return form;
    }

    /// <summary>
    /// Reads a non-public instance field by name; a misspelt or renamed field makes GetField return
    /// null, and this line then throws a NullReferenceException.
    /// </summary>
    static T Get<T>(Form form, string name) =>
        (T)typeof(FrmLocantoCmSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    static string Text(Form form, string name) => Get<Control>(form, name).Text;

    /// <summary>
    /// Joins the six interval boxes in list, next page and detail order, min before max, so one
    /// string comparison covers them all.
    /// </summary>
    static string Intervals(Form form) => string.Join(" ", Text(form, "IntervalListMin"), Text(form, "IntervalListMax"),
        Text(form, "IntervalNextPageMin"), Text(form, "IntervalNextPageMax"), Text(form, "IntervalDetailMin"), Text(form, "IntervalDetailMax"));

    [Fact]
    public void OpenShowsTheSessionSettings()
    {
        using (var form = Open(Cfg()))
        {
            Assert.Equal("ana", Text(form, "Username"));
            Assert.Equal("+237NUMERO", Text(form, "PhoneFormat"));
            Assert.Equal("6", Text(form, "FilterPhoneInitial"));
            Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("2 3 4 5 6 7", Intervals(form));
            Assert.Equal("spam.example", Text(form, "FilterUrls"));
            Assert.Equal(CT.Current.Options, form.Text);
            Assert.Equal(CT.Current.Filters, Text(form, "TabFilters"));
            Assert.Equal(CT.Current.ResetDefault, Text(form, "BtnReset"));
            var info = Text(form, "FilterPhoneInitialInfo");
            // The preview puts the initial 6 after the format's prefix: +237 from +237NUMERO gives
            // +2376NUMERO.
            Assert.StartsWith("+2376NUMERO", info);
            Assert.EndsWith(CT.Current.PhoneInitial, info);
        }
    }

    [Fact]
    public void StoredPasswordShowsDecrypted()
    {
        var cfg = Cfg();
        // Encrypts with the same named key container and PKCS#1 v1.5 padding that DecryptRSA
        // reads, so the form should show the plain text.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "RSA_KEY_PLACEHOLDER" }))
            cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        using (var form = Open(cfg))
            Assert.Equal("s3cret", Text(form, "Password"));
        // Cfg sets no password, so the box is expected to stay empty.
        using (var form = Open(Cfg()))
            Assert.Equal("", Text(form, "Password"));
    }

    [Fact]
    public void ChoosingAPhoneFormatStoresItAndUpdatesThePreview()
    {
        var cfg = Cfg();
        using (var form = Open(cfg))
        {
            var combo = Get<ComboBox>(form, "PhoneFormat");
            // Setting the index raises SelectedIndexChanged, and the test expects the handler to
            // write the chosen format into cfg itself.
            combo.SelectedIndex = combo.FindStringExact("237NUMERO");
            Assert.Equal("237NUMERO", cfg.PhoneFormat);
            // Without the plus sign the prefix is 237, so the preview becomes 2376NUMERO.
            Assert.StartsWith("2376NUMERO", Text(form, "FilterPhoneInitialInfo"));
        }
    }

    [Fact]
    public void EditingThePhoneInitialStoresItWithoutByteOrderMark()
    {
        var cfg = Cfg();
        using (var form = Open(cfg))
        {
            var box = Get<Control>(form, "FilterPhoneInitial");
            // A leading U+FEFF byte order mark must be removed from both the box and the stored
            // value.
            box.Text = "\uFEFF7";
            Assert.Equal("7", box.Text);
            Assert.Equal("7", cfg.FilterPhoneInitial);
            Assert.StartsWith("+2377NUMERO", Text(form, "FilterPhoneInitialInfo"));
            // With an empty initial, the preview drops the sample number and ends with the
            // PhoneInitial text alone.
            box.Text = "";
            Assert.Equal("", cfg.FilterPhoneInitial);
            Assert.DoesNotContain("NUMERO", Text(form, "FilterPhoneInitialInfo"));
            Assert.EndsWith(CT.Current.PhoneInitial, Text(form, "FilterPhoneInitialInfo"));
        }
    }

    [Fact]
    public void TickingSaveOnlyHasPhoneStoresIt()
    {
        var cfg = Cfg();
        using (var form = Open(cfg))
        {
            // Cfg starts checked, so unchecking comes first; each assignment then really changes
            // Checked and raises CheckedChanged.
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = false;
            Assert.False(cfg.IsSaveOnlyHasPhone);
            Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Assert.True(cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void ResetShowsTheDefaults()
    {
        // A fresh AppSettings supplies the values the form should show after the click.
        var d = new AppSettings();
        using (var form = Open(Cfg()))
        {
            Get<Button>(form, "BtnReset").PerformClick();
            Assert.Equal(d.Username, Text(form, "Username"));
            Assert.Equal(d.Password, Text(form, "Password"));
            Assert.Equal(d.PhoneFormat, Text(form, "PhoneFormat"));
            Assert.Equal(d.FilterPhoneInitial, Text(form, "FilterPhoneInitial"));
            Assert.Equal(d.IsSaveOnlyHasPhone, Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal(string.Join(" ", d.IntervalListMin, d.IntervalListMax, d.IntervalNextPageMin, d.IntervalNextPageMax, d.IntervalDetailMin, d.IntervalDetailMax),
                Intervals(form));
            Assert.Equal(d.FilterUrls, Text(form, "FilterUrls"));
        }
    }

    [Fact]
    public void TranslateFormPutsTheCurrentTexts()
    {
        // CT.Current is static, so the English instance is kept here and put back in finally,
        // leaving the other tests' texts unchanged.
        var english = CT.Current;
        using (var form = Open(Cfg()))
        {
            try
            {
                // Properties not set here keep their English texts from the new instance's
                // initializers.
                CT.Current = new CT { Options = "Options FR", Filters = "Filtres", Login = "Connexion", ResetDefault = "Réinitialiser" };
                form.TranslateForm();
                Assert.Equal("Options FR", form.Text);
                Assert.Equal("Filtres", Text(form, "TabFilters"));
                Assert.Equal("Connexion", Text(form, "LblLogin"));
                Assert.Equal("Réinitialiser", Text(form, "BtnReset"));
                // The list and detail interval rows must still carry different captions after
                // translating.
                Assert.NotEqual(Text(form, "LblIntervalDetail"), Text(form, "LblIntervalList"));
                // The form is expected to have registered itself in App.TranslateForms, the list
                // of open forms to translate when the language changes.
                Assert.Contains(form, App.TranslateForms);
            }
            finally { CT.Current = english; }
        }
    }
}
