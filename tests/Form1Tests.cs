using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MTD_SE_Reg;
using Xunit;

// The jobs of Form1, run through the real form with the stand-in of the driver's module.
public class Form1Tests : IDisposable
{
    static readonly string UsersFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt");
    Form1 form;

    /// <summary>
    /// Each test starts with no saved users, in the same file the module reads beside the binary.
    /// </summary>
    public Form1Tests()
    {
        File.Delete(UsersFile);
    }

    public void Dispose()
    {
        if (form != null) form.Dispose();
        File.Delete(UsersFile);
    }

    /// <summary>
    /// Disposing and reopening stands for a restart, so the list is read from users.txt again.
    /// </summary>
    void Open()
    {
        if (form != null) form.Dispose();
        form = new Form1();
        // PerformClick raises Click only on a visible, enabled button, so the form must be shown.
        form.Show();
    }

    T Find<T>(string name) where T : Control
    {
        // This searches direct children by Name only; a wrong type throws on the cast.
        return (T)form.Controls[name];
    }

    string[] Listed()
    {
        return Find<ListBox>("Users").Items.Cast<string>().ToArray();
    }

    void AddUser(string name)
    {
        Find<TextBox>("User").Text = name;
        Find<Button>("UserInclude").PerformClick();
    }

    void Register(string name, string code)
    {
        Find<TextBox>("t_name").Text = name;
        Find<TextBox>("t_reg").Text = code;
        Find<Button>("b_reg").PerformClick();
    }

    [Fact]
    public void OpenShowsTrialStatusLicencesAndSavedUsers()
    {
        Open();
        AddUser("ann");
        AddUser("bob");
        AddUser("cy");
        Find<Button>("UsersUpdate").PerformClick();

        Open();
        Assert.Equal("Text Driver trial period is not expired", Find<Label>("l_result").Text);
        Assert.Equal("Users allowed to print: 3", Find<Label>("m_numusers").Text);
        Assert.Equal(new[] { "ann", "bob", "cy" }, Listed());
        // Three saved names already reach the trial's allowance of 3.
        Assert.False(Find<Button>("UserInclude").Enabled);
    }

    [Fact]
    public void RegisterWithBlankNameShowsModuleError()
    {
        Open();
        Register("", "1234");
        // -2147024809 is E_INVALIDARG, 0x80070057, thrown by SetLicense for a blank name.
        Assert.StartsWith("Registration error: -2147024809|", Find<Label>("l_result").Text);
    }

    [Fact]
    public void RegisterWithCodeIsRefused()
    {
        Open();
        Register("ann", "1234-5678");
        Assert.Equal("Registration Failed - try again", Find<Label>("l_result").Text);
        Assert.True(Find<Button>("b_reg").Enabled);
    }

    [Fact]
    public void AddUserListsNameAndClearsField()
    {
        Open();
        AddUser("ann");
        Assert.Equal(new[] { "ann" }, Listed());
        Assert.Equal("", Find<TextBox>("User").Text);
    }

    [Fact]
    public void AddUserIgnoresBlankAndExactDuplicateAndStopsAtLicenceCount()
    {
        Open();
        AddUser("ann");
        AddUser("");
        // Blank names and exact duplicates are skipped; the comparison is case-sensitive, as "Ann"
        // shows.
        AddUser("ann");
        Assert.Equal(new[] { "ann" }, Listed());
        Assert.True(Find<Button>("UserInclude").Enabled);

        AddUser("Ann");
        AddUser("bob");
        Assert.Equal(new[] { "ann", "Ann", "bob" }, Listed());
        Assert.False(Find<Button>("UserInclude").Enabled);
    }

    [Fact]
    public void DeleteRemovesSelectedNameOnlyAndEnablesAdd()
    {
        Open();
        AddUser("ann");
        AddUser("bob");
        AddUser("cy");
        ListBox users = Find<ListBox>("Users");

        // With nothing selected, Delete must leave the list alone.
        users.SelectedIndex = -1;
        Find<Button>("UsersDel").PerformClick();
        Assert.Equal(3, users.Items.Count);

        users.SelectedIndex = 1;
        Find<Button>("UsersDel").PerformClick();
        Assert.Equal(new[] { "ann", "cy" }, Listed());
        Assert.True(Find<Button>("UserInclude").Enabled);
    }

    [Fact]
    public void UpdateSavesInDisplayOrderForTheNextStart()
    {
        Open();
        AddUser("zed");
        AddUser("amy");
        AddUser("max");
        // Index 1 is "amy", because the list keeps the order names were added.
        Find<ListBox>("Users").SelectedIndex = 1;
        Find<Button>("UsersDel").PerformClick();
        Find<Button>("UsersUpdate").PerformClick();

        Open();
        Assert.Equal(new[] { "zed", "max" }, Listed());
    }
}
