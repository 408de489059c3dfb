/*
 * Tests the launcher window frmStart and its Tools helpers on Mono. Each test works in a fresh
 * temporary working folder, writes a Config there with Tools.SetConfigValues, makes HKLM keys as
 * folders in a temporary Mono registry, and writes shell scripts under the setup file names that
 * leave a ".ran" marker when run. Buttons are pressed by calling Control's protected mouse
 * handlers through reflection. The registry path has to be set in the static constructor, before
 * any registry use, and every instance's constructor moves the working folder in before the test
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test changes the working folder, which frmStart reads config.xml from.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bravevo.GE.SpatslStart.Tests
{
  /// <summary>
  /// Opens frmStart as Program.Main does, on a config, registry keys, plants file and setup
  /// scripts made in a temporary folder. Mono's registry is pointed at a temporary folder too.
  /// </summary>
  public class LauncherTests : IDisposable
  {
    #region Constructor(s)

    /// <summary>
    /// Runs once, before the first test instance is made, so the registry folder is shared by every
    /// test and each test keeps its keys apart under its own m_vendor.
    /// </summary>
    static LauncherTests()
    {
      s_registryPath = NewFolder();
      // Mono reads it when the registry is first used in the process.
      Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", s_registryPath);
    }

    public LauncherTests()
    {
      // A new folder per test, so config.xml, the plants file and the setup scripts of one test
      // never reach another.
      this.m_folder = NewFolder();
      // The GUID in "N" format is 32 hex digits with no dashes, which makes a vendor key name
      // unique to this test inside the shared registry.
      this.m_vendor = "Test" + Guid.NewGuid().ToString("N");
      // frmStart reads config.xml and resolves the relative setup and plants paths from here.
      Directory.SetCurrentDirectory(this.m_folder);
    }

    #endregion

    #region Method(s)

    #region Tests

    [Fact]
    public void WindowOpensWithItsArtAndSaysConfigIsMissing()
    {
      using (frmStart form = new frmStart())
      {
        form.Show();

        Assert.NotNull(form.BackgroundImage);
        Assert.NotNull(form.Icon);
        Assert.NotNull(Find(form, "m_btnStart").BackgroundImage);

        // Without a config the buttons must not act on it.
        foreach (string button in new[] { "m_btnStart", "m_btnCheckAcrobat", "m_btnCheckIsoView", "m_btnCheckJava" })
          Press(form, button);

        Assert.Equal("config.xml not found !", Find(form, "m_lblErrorText").Text);
        // The status label keeps "x" when no detection has run.
        Assert.Equal("x", Find(form, "m_lblStatusAcrobat").Text);
      }
    }

    [Fact]
    public void SetConfigValuesIsReadBackAndBadFilesReadAsNull()
    {
      Config config = this.NewConfig();
      config.RegistryAcrobatValues.Add(new RegistryAcrobatValue { Key = "SOFTWARE\\A", Text = "A 1" });
      Tools.SetConfigValues(config, "written.xml");

      Config read = Tools.GetConfigValues("written.xml");

      Assert.Equal("English", read.CurrentLanguage);
      Assert.Equal("detected", read.GetLanguageValue("English").DetectedText);
      Assert.Equal("A 1", read.RegistryAcrobatValues[0].Text);
      Assert.Equal("Setup.exe", read.SetupPathWinParts);
      Assert.Null(Tools.GetConfigValues("missing.xml"));
      File.WriteAllText("bad.xml", "no xml");
      Assert.Null(Tools.GetConfigValues("bad.xml"));
    }

    [Fact]
    public void UnknownLanguageIsReportedAndNothingIsDetected()
    {
      Config config = this.NewConfig();
      config.CurrentLanguage = "english";

      using (frmStart form = this.Open(config))
      {
        Assert.Equal("Language english in config.xml not found !", Find(form, "m_lblErrorText").Text);
        Assert.Equal("x", Find(form, "m_lblStatusJava").Text);
      }
    }

    [Fact]
    public void AcrobatShowsFirstConfiguredMatchAndItsButtonIsInert()
    {
      Config config = this.NewConfig();
      config.RegistryAcrobatValues.Add(new RegistryAcrobatValue { Key = this.AddKey(this.Key("Acrobat\\11.0")), Text = "Reader 11.0" });
      config.RegistryAcrobatValues.Add(new RegistryAcrobatValue { Key = this.AddKey(this.Key("Acrobat\\DC")), Text = "Reader DC" });
      string setup = this.AddScript(config.SetupPathAcrobat);

      using (frmStart form = this.Open(config))
      {
        Assert.Equal("Start", Find(form, "m_lblStart").Text);
        Assert.Equal("Reader 11.0 detected", Find(form, "m_lblStatusAcrobat").Text);
        AssertInert(form, "m_btnCheckAcrobat", setup);
      }
    }

    [Fact]
    public void NothingFoundShowsNotFoundAndInstallButtonsStartTheirSetups()
    {
      Config config = this.NewConfig();
      config.RegistryAcrobatValues.Add(new RegistryAcrobatValue { Key = this.Key("Acrobat"), Text = "Reader" });
      config.RegistryIsoViewValues.Add(new RegistryIsoViewValue { Key = this.Key("IsoView"), Text = "IsoView 5.0" });
      string isoView = this.AddScript(config.SetupPathIsoView);
      string java = this.AddScript(config.JavaDownloadLink);

      using (frmStart form = this.Open(config))
      {
        Assert.Equal("not found", Find(form, "m_lblStatusAcrobat").Text);
        Assert.Equal("not found", Find(form, "m_lblStatusIsoView").Text);
        Assert.Equal("not found", Find(form, "m_lblStatusJava").Text);

        Press(form, "m_btnCheckAcrobat");
        Assert.Equal("AcrobatSetup.exe not found !", Find(form, "m_lblErrorText").Text);

        string acrobat = this.AddScript(config.SetupPathAcrobat);
        Press(form, "m_btnCheckAcrobat");
        AssertStarted(acrobat);
        Press(form, "m_btnCheckIsoView");
        AssertStarted(isoView);
        Press(form, "m_btnCheckJava");
        AssertStarted(java);
      }
    }

    [Fact]
    public void IsoViewShowsLastMatchAndOnlyA40MatchKeepsTheInstallButton()
    {
      Config config = this.NewConfig();
      config.RegistryIsoViewValues.Add(new RegistryIsoViewValue { Key = this.AddKey(this.Key("IsoView\\4.0")), Text = "IsoView 4.0" });
      config.RegistryIsoViewValues.Add(new RegistryIsoViewValue { Key = this.Key("IsoView\\5.0"), Text = "IsoView 5.0" });
      string setup = this.AddScript(config.SetupPathIsoView);

      using (frmStart form = this.Open(config))
      {
        Assert.Equal("IsoView 4.0 detected", Find(form, "m_lblStatusIsoView").Text);
        Press(form, "m_btnCheckIsoView");
        AssertStarted(setup);
      }

      // Removes the first run's marker, otherwise AssertInert would see it and fail.
      File.Delete(setup + ".ran");
      // List.Reverse works in place, so the second form reads 5.0 first and 4.0 last.
      config.RegistryIsoViewValues.Reverse();
      this.AddKey(this.Key("IsoView\\5.0"));

      using (frmStart form = this.Open(config))
      {
        Assert.Equal("IsoView 4.0 detected", Find(form, "m_lblStatusIsoView").Text);
        AssertInert(form, "m_btnCheckIsoView", setup);
      }
    }

    [Fact]
    public void JavaFoundShowsDetectedAndItsButtonIsInert()
    {
      Config config = this.NewConfig();
      config.RegistryJavaValue = this.AddKey(this.Key("JavaSoft"));
      string java = this.AddScript(config.JavaDownloadLink);

      using (frmStart form = this.Open(config))
      {
        Assert.Equal("detected", Find(form, "m_lblStatusJava").Text);
        AssertInert(form, "m_btnCheckJava", java);
      }
    }

    [Fact]
    public void PlantsListExistingFoldersOnceAndStartRunsTheSelectedPlantsSetup()
    {
      Config config = this.NewConfig();
      Directory.CreateDirectory("north");
      Directory.CreateDirectory("south");
      File.WriteAllLines(config.PlantsFile, new[] { "north", " north ", "gone", "south" });
      string setup = this.AddScript(Path.Combine("north", config.SetupPathWinParts));

      using (frmStart form = this.Open(config))
      {
        ListBox plants = (ListBox)Find(form, "m_lbPlants");

        Assert.True(plants.Visible);
        Assert.Equal(new object[] { "north", "south" }, plants.Items.Cast<object>());
        Assert.Equal(0, plants.SelectedIndex);
        Press(form, "m_btnStart");
        AssertStarted(setup);

        plants.SelectedIndex = 1;
        Press(form, "m_btnStart");
        // The south folder has no script, so the error names the path joined from the plant and
        // SetupPathWinParts.
        Assert.Equal(Path.Combine("south", "Setup.exe") + " not found !", Find(form, "m_lblErrorText").Text);
      }
    }

    [Fact]
    public void StartWithoutPlantsRunsSetupAndButtonsSwapTheirImages()
    {
      Config config = this.NewConfig();

      using (frmStart form = this.Open(config))
      {
        Control start = Find(form, "m_btnStart");
        object up = start.BackgroundImage;

        Assert.False(Find(form, "m_lbPlants").Visible);
        // Mouse down and mouse up each swap the button's image for a different one.
        Raise(start, "OnMouseDown");
        object down = start.BackgroundImage;
        Assert.NotSame(up, down);
        Raise(start, "OnMouseUp");
        Assert.NotSame(down, start.BackgroundImage);
        Assert.Equal("Setup.exe not found !", Find(form, "m_lblErrorText").Text);

        string setup = this.AddScript(config.SetupPathWinParts);
        Press(form, "m_btnStart");
        AssertStarted(setup);
      }
    }

    [Fact]
    public void CheckRegistryKeyFindsSoftwareKeysUnderWow6432Node()
    {
      // The key is made only under Wow6432Node, yet CheckRegistryKey finds it when given the plain
      // SOFTWARE path.
      this.AddKey("SOFTWARE\\Wow6432Node\\" + this.m_vendor + "\\Wow");

      Assert.True(Tools.CheckRegistryKey(this.Key("Wow")));
      Assert.False(Tools.CheckRegistryKey(this.Key("Missing")));
    }

    #endregion

    #region Helper(s)

    public void Dispose()
    {
      // Leaves the test folder before deleting it, so the process is not left in a removed
      // directory.
      Directory.SetCurrentDirectory(Path.GetTempPath());
      Directory.Delete(this.m_folder, true);
    }

    private Config NewConfig()
    {
      Config config = new Config();
      config.CurrentLanguage = "English";
      config.Languages = new List<LanguageValue>
      {
        new LanguageValue { Name = "English", DetectingText = "detecting", StartButtonText = "Start", DetectedText = "detected", NotFoundText = "not found" }
      };
      config.RegistryAcrobatValues = new List<RegistryAcrobatValue>();
      config.RegistryIsoViewValues = new List<RegistryIsoViewValue>();
      config.RegistryJavaValue = this.Key("Java");
      config.JavaDownloadLink = "java-download.sh";
      config.SetupPathAcrobat = "AcrobatSetup.exe";
      config.SetupPathIsoView = "IsoViewSetup.exe";
      config.SetupPathWinParts = "Setup.exe";
      config.PlantsFile = "plants.txt";
      return config;
    }

    private frmStart Open(Config config)
    {
      // The config has to be on disk before the form is built, because the form reads it. The
      // tests read the status labels right after Show returns.
      Tools.SetConfigValues(config, frmStart.ConfigFile);
      frmStart form = new frmStart();
      form.Show();
      return form;
    }

    /// <summary>
    /// A key under SOFTWARE that belongs to this test alone.
    /// </summary>
    private string Key(string name)
    {
      return "SOFTWARE\\" + this.m_vendor + "\\" + name;
    }

    /// <summary>
    /// Makes the HKLM key as a folder in Mono's registry and returns its name.
    /// </summary>
    private string AddKey(string key)
    {
      // Mono keeps HKLM keys as lowercased folders under LocalMachine. For example,
      // "SOFTWARE\TestAb\Acrobat\11.0" becomes the folder
      // "LocalMachine/software/testab/acrobat/11.0".
      Directory.CreateDirectory(Path.Combine(s_registryPath, "LocalMachine", key.Replace('\\', '/').ToLowerInvariant()));
      return key;
    }

    /// <summary>
    /// An executable script that leaves "path.ran" behind when it is started.
    /// </summary>
    private string AddScript(string path)
    {
      // "$0" is the path the script was started with, so the marker lands next to it.
      File.WriteAllText(path, "#!/bin/sh\ntouch \"$0.ran\"\n");
      // The script must be executable before Process.Start can run it, and waiting ensures chmod
      // has finished before the test goes on.
      Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
      return Path.GetFullPath(path);
    }

    private static void AssertStarted(string script)
    {
      // Setups run in their own process, so this polls up to 100 times at 100 ms, about 10
      // seconds, for the marker.
      for (int i = 0; i < 100 && !File.Exists(script + ".ran"); i++)
        Thread.Sleep(100);

      Assert.True(File.Exists(script + ".ran"), script + " was not started");
    }

    private static void AssertInert(frmStart form, string button, string script)
    {
      Control control = Find(form, button);
      object image = control.BackgroundImage;

      Press(form, button);
      // Gives a script that was started by mistake a second to leave its marker. After that, the
      // image must be the same object, no marker may exist, and the error text must be empty.
      Thread.Sleep(1000);

      Assert.Same(image, control.BackgroundImage);
      Assert.False(File.Exists(script + ".ran"));
      Assert.Equal("", Find(form, "m_lblErrorText").Text);
    }

    private static Control Find(frmStart form, string name)
    {
      // Searches all nested controls. Indexing with [0] throws if no control has that name.
      return form.Controls.Find(name, true)[0];
    }

    private static void Press(frmStart form, string button)
    {
      // Sends the down and up pair that a click would, since the form's buttons react to these
      // mouse events.
      Raise(Find(form, button), "OnMouseDown");
      Raise(Find(form, button), "OnMouseUp");
    }

    private static void Raise(Control control, string method)
    {
      // OnMouseDown and OnMouseUp are protected on Control, hence the NonPublic lookup. Invoking
      // them runs the form's MouseDown and MouseUp handlers with a single left click at 0,0.
      typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
        .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
    }

    private static string NewFolder()
    {
      // A GUID in the name keeps folders from different tests and runs apart.
      string folder = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      return folder;
    }

    #endregion

    #endregion

    #region Member(s)

    #region Field(s)

    /// <summary>
    /// Root of the Mono registry, shared by all tests in the process.
    /// </summary>
    private static readonly string s_registryPath;

    /// <summary>
    /// This test's working folder, deleted in Dispose.
    /// </summary>
    private readonly string m_folder;

    /// <summary>
    /// Vendor key name under SOFTWARE that is unique to this test.
    /// </summary>
    private readonly string m_vendor;

    #endregion

    #endregion
  }
}
