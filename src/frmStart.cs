/*
 * Startup window that loads config.xml, probes the registry for three prerequisites and lets the
 * user launch their installers or the main setup program. On load it reads the Config, fills an
 * optional list of plant folders and applies the current language's strings. For each prerequisite
 * it finds, it shows the OK image and detaches that button's handlers. Buttons act on release:
 * MouseDown swaps in a pressed image, and MouseUp restores it and starts the configured file or
 * link, or writes the missing path to the error label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Bravevo.GE.SpatslStart
{
  public class frmStart : Form
  {
    #region Constructor(s)

    public frmStart()
    {
      InitializeComponent();
    }

    #endregion

    #region Method(s)

    #region Event method(s)

    #region Buttons

    /// <summary>
    /// Pressed image only; the launch happens in the matching MouseUp handler.
    /// </summary>
    private void m_btnStart_MouseDown(object sender, MouseEventArgs e)
    {
      this.m_btnStart.BackgroundImage = Properties.Resources.ButtonDown;
    }

    private void m_btnCheckAcrobat_MouseDown(object sender, MouseEventArgs e)
    {
      this.m_btnCheckAcrobat.BackgroundImage = Properties.Resources.ButtonInstallDown;
    }

    private void m_btnCheckIsoView_MouseDown(object sender, MouseEventArgs e)
    {
      this.m_btnCheckIsoView.BackgroundImage = Properties.Resources.ButtonInstallDown;
    }

    private void m_btnStart_MouseUp(object sender, MouseEventArgs e)
    {
      this.m_btnStart.BackgroundImage = Properties.Resources.ButtonUp;

      // The list is visible only when the plant file named at least one existing folder, and its
      // first item is selected at load, so the setup path is resolved inside the chosen folder.
      if (this.m_lbPlants.Visible)
      {
        string selPlant = this.m_lbPlants.SelectedItem.ToString();
        // For plant D:\Plants\North and setup path bin\setup.exe this gives
        // D:\Plants\North\bin\setup.exe; an absolute setup path replaces the folder, as
        // Path.Combine does.
        string path = Path.Combine(selPlant, this.config.SetupPathWinParts);

        if (File.Exists(path))
        {
          Process.Start(path);
        }
        else
        {
          this.m_lblErrorText.Text = string.Format("{0}{1}", path, NotFound); 
        }
      }
      else
      {
        if (File.Exists(this.config.SetupPathWinParts))
        {
          Process.Start(this.config.SetupPathWinParts);
        }
        else
        {
          this.m_lblErrorText.Text = string.Format("{0}{1}", this.config.SetupPathWinParts, NotFound); 
        }
      }
    }

    private void m_btnCheckAcrobat_MouseUp(object sender, MouseEventArgs e)
    {
      this.m_btnCheckAcrobat.BackgroundImage = Properties.Resources.ButtonInstallUp;

      if (File.Exists(this.config.SetupPathAcrobat))
      {
        Process.Start(this.config.SetupPathAcrobat);
      }
      else
      {
        this.m_lblErrorText.Text = string.Format("{0}{1}", this.config.SetupPathAcrobat, NotFound); 
      }
    }

    private void m_btnCheckIsoView_MouseUp(object sender, MouseEventArgs e)
    {
      this.m_btnCheckIsoView.BackgroundImage = Properties.Resources.ButtonInstallUp;

      if (File.Exists(this.config.SetupPathIsoView))
      {
        Process.Start(this.config.SetupPathIsoView);
      }
      else
      {
        this.m_lblErrorText.Text = string.Format("{0}{1}", this.config.SetupPathIsoView, NotFound); 
      }
    }

    private void m_btnCheckJava_MouseDown(object sender, MouseEventArgs e)
    {
      this.m_btnCheckJava.BackgroundImage = Properties.Resources.ButtonInstallDown;
    }

    /// <summary>
    /// No existence check here: the link string goes straight to the shell, which opens it with its
    /// associated program.
    /// </summary>
    private void m_btnCheckJava_MouseUp(object sender, MouseEventArgs e)
    {
      this.m_btnCheckJava.BackgroundImage = Properties.Resources.ButtonInstallUp;

      Process.Start(this.config.JavaDownloadLink);
    }

    #endregion

    private void frmStart_Load(object sender, EventArgs e)
    {
      this.config = Tools.GetConfigValues(ConfigFile);

      // Null comes from any read or parse failure in Tools.GetConfigValues; the status labels keep
      // their designer text.
      if (this.config == null)
      {
        this.m_lblErrorText.Text = string.Format("{0}{1}", ConfigFile, NotFound);

        // Every button action reads the config, so without one the buttons do nothing.
        this.m_btnStart.MouseDown -= m_btnStart_MouseDown;
        this.m_btnStart.MouseUp -= m_btnStart_MouseUp;
        this.m_btnCheckAcrobat.MouseDown -= m_btnCheckAcrobat_MouseDown;
        this.m_btnCheckAcrobat.MouseUp -= m_btnCheckAcrobat_MouseUp;
        this.m_btnCheckIsoView.MouseDown -= m_btnCheckIsoView_MouseDown;
        this.m_btnCheckIsoView.MouseUp -= m_btnCheckIsoView_MouseUp;
        this.m_btnCheckJava.MouseDown -= m_btnCheckJava_MouseDown;
        this.m_btnCheckJava.MouseUp -= m_btnCheckJava_MouseUp;

        return;
      }

      // The plant list is filled before the language check, so it still appears when the language
      // lookup fails.
      if (File.Exists(this.config.PlantsFile))
      {
        this.PreparePlantFileContent(this.config.PlantsFile);
      }

      LanguageValue currentLanguageValue = this.config.GetLanguageValue(this.config.CurrentLanguage);

      // Returning here skips every registry probe and leaves the status labels at their designer
      // text, while the buttons stay active.
      if (currentLanguageValue == null)
      {
        this.m_lblErrorText.Text = string.Format("Language {0} in {1}{2}", this.config.CurrentLanguage, ConfigFile, NotFound);

        return;
      }

      this.m_lblStatusAcrobat.Text = currentLanguageValue.DetectingText;
      this.m_lblStatusIsoView.Text = currentLanguageValue.DetectingText;
      this.m_lblStatusJava.Text = currentLanguageValue.DetectingText;
      this.m_lblStart.Text = currentLanguageValue.StartButtonText;
      bool acrobatDetected = false;

      // Entries are tried in file order and the first key found wins: its Text names the product
      // in the label, and the button gets the OK image with its handlers removed.
      foreach (RegistryAcrobatValue acrobatValue in this.config.RegistryAcrobatValues)
      {
        if (Tools.CheckRegistryKey(acrobatValue.Key))
        {
          this.m_lblStatusAcrobat.Text = string.Format("{0} {1}", acrobatValue.Text, currentLanguageValue.DetectedText);
          this.m_btnCheckAcrobat.BackgroundImage = Properties.Resources.ButtonOk;

          this.m_btnCheckAcrobat.MouseDown -= m_btnCheckAcrobat_MouseDown;
          this.m_btnCheckAcrobat.MouseUp -= m_btnCheckAcrobat_MouseUp;

          acrobatDetected = true;
          break;
        }
      }

      if (!acrobatDetected)
        this.m_lblStatusAcrobat.Text = string.Format("{0}", currentLanguageValue.NotFoundText);

      // Java has a single key, so its label shows the detected text alone, without a product name.
      if (Tools.CheckRegistryKey(this.config.RegistryJavaValue))
      {
        this.m_lblStatusJava.Text = string.Format("{0}", currentLanguageValue.DetectedText);
        this.m_btnCheckJava.BackgroundImage = Properties.Resources.ButtonOk;

        this.m_btnCheckJava.MouseDown -= m_btnCheckJava_MouseDown;
        this.m_btnCheckJava.MouseUp -= m_btnCheckJava_MouseUp;
      }
      else
      {
        this.m_lblStatusJava.Text = string.Format("{0}", currentLanguageValue.NotFoundText);
      }

      bool isoViewDetected = false;
      bool isoViewNot4Detected = false;

      // Unlike the loop above this one does not stop at a hit, so with several keys present the
      // label shows the Text of the last match in file order.
      foreach (RegistryIsoViewValue isoView in this.config.RegistryIsoViewValues)
      {
        if (Tools.CheckRegistryKey(isoView.Key))
        {
          this.m_lblStatusIsoView.Text = string.Format("{0} {1}", isoView.Text, currentLanguageValue.DetectedText); 

          // The OK image replaces the install button only when at least one found entry's Text
          // does not end in 4.0; if only such entries are found, the label says detected but the
          // button stays active.
          if (!isoView.Text.EndsWith("4.0"))
            isoViewNot4Detected = true;
          
          isoViewDetected = true;
        }
      }

      if (isoViewDetected && isoViewNot4Detected)
      {
        this.m_btnCheckIsoView.BackgroundImage = Properties.Resources.ButtonOk;

        this.m_btnCheckIsoView.MouseDown -= m_btnCheckIsoView_MouseDown;
        this.m_btnCheckIsoView.MouseUp -= m_btnCheckIsoView_MouseUp;
      }
      
      if (!isoViewDetected)
        this.m_lblStatusIsoView.Text = string.Format("{0}", currentLanguageValue.NotFoundText);
    }

    private void PreparePlantFileContent(string filePath)
    {
      List<string> plants = new List<string>();

      using (StreamReader sr = new StreamReader(filePath))
      {
        string line = null;

        while ((line = sr.ReadLine()) != null)
        {
          // Each line is trimmed and kept only if it names an existing folder not yet listed, so
          // blank lines, duplicates and missing folders are dropped; plants mirrors the list box
          // for the duplicate test.
          if (Directory.Exists(line.Trim()) && !plants.Contains(line.Trim()))
          {
            plants.Add(line.Trim());
            this.m_lbPlants.Items.Add(line.Trim());
          }
        }
      }

      // With no usable folder the list stays hidden and the start button uses SetupPathWinParts as
      // given.
      if (plants.Count > 0)
      {
        this.m_lbPlants.SelectedIndex = 0;
        this.m_lbPlants.Visible = true;
      }
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #endregion

    #region Member(s)

    #region Field(s)

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label m_lblTextAcrobat;

    private System.Windows.Forms.Label m_lblTextIsoView;

    private System.Windows.Forms.Label m_lblTextJava;

    private System.Windows.Forms.Label m_lblStatusAcrobat;

    private System.Windows.Forms.Label m_lblStatusIsoView;

    private System.Windows.Forms.Label m_lblStatusJava;

    private System.Windows.Forms.Button m_btnStart;

    private System.Windows.Forms.Label m_lblStart;

    private System.Windows.Forms.Button m_btnCheckAcrobat;

    private System.Windows.Forms.Button m_btnCheckIsoView;

    private System.Windows.Forms.Button m_btnCheckJava;

    private System.Windows.Forms.Label m_lblErrorText;

    private System.Windows.Forms.ListBox m_lbPlants;

    /// <summary>
    /// Set once in frmStart_Load; if the read fails it stays null and the handlers that read it are
    /// detached.
    /// </summary>
    private Config config;

    #endregion

    #region Const

    /// <summary>
    /// A relative name, so it is resolved against the process's current working directory.
    /// </summary>
    public const string ConfigFile = "config.xml";

    /// <summary>
    /// Appended directly after a path or name, so it carries its own leading space.
    /// </summary>
    public const string NotFound = " not found !";

    #endregion

    #endregion

    #region Designer

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStart));
      this.m_lblTextAcrobat = new System.Windows.Forms.Label();
      this.m_lblTextIsoView = new System.Windows.Forms.Label();
      this.m_lblTextJava = new System.Windows.Forms.Label();
      this.m_lblStatusAcrobat = new System.Windows.Forms.Label();
      this.m_lblStatusIsoView = new System.Windows.Forms.Label();
      this.m_lblStatusJava = new System.Windows.Forms.Label();
      this.m_btnStart = new System.Windows.Forms.Button();
      this.m_lblStart = new System.Windows.Forms.Label();
      this.m_btnCheckAcrobat = new System.Windows.Forms.Button();
      this.m_btnCheckIsoView = new System.Windows.Forms.Button();
      this.m_btnCheckJava = new System.Windows.Forms.Button();
      this.m_lblErrorText = new System.Windows.Forms.Label();
      this.m_lbPlants = new System.Windows.Forms.ListBox();
      this.SuspendLayout();
      // 
      // m_lblTextAcrobat
      // 
      this.m_lblTextAcrobat.AutoSize = true;
      this.m_lblTextAcrobat.BackColor = System.Drawing.Color.Transparent;
      this.m_lblTextAcrobat.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblTextAcrobat.Location = new System.Drawing.Point(307, 154);
      this.m_lblTextAcrobat.Name = "m_lblTextAcrobat";
      this.m_lblTextAcrobat.Size = new System.Drawing.Size(208, 29);
      this.m_lblTextAcrobat.TabIndex = 0;
      this.m_lblTextAcrobat.Text = "Acrobat Reader®";
      // 
      // m_lblTextIsoView
      // 
      this.m_lblTextIsoView.AutoSize = true;
      this.m_lblTextIsoView.BackColor = System.Drawing.Color.Transparent;
      this.m_lblTextIsoView.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblTextIsoView.Location = new System.Drawing.Point(307, 221);
      this.m_lblTextIsoView.Name = "m_lblTextIsoView";
      this.m_lblTextIsoView.Size = new System.Drawing.Size(121, 29);
      this.m_lblTextIsoView.TabIndex = 1;
      this.m_lblTextIsoView.Text = "IsoView®";
      // 
      // m_lblTextJava
      // 
      this.m_lblTextJava.AutoSize = true;
      this.m_lblTextJava.BackColor = System.Drawing.Color.Transparent;
      this.m_lblTextJava.Font = new System.Drawing.Font("Arial", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblTextJava.Location = new System.Drawing.Point(307, 296);
      this.m_lblTextJava.Name = "m_lblTextJava";
      this.m_lblTextJava.Size = new System.Drawing.Size(191, 29);
      this.m_lblTextJava.TabIndex = 2;
      this.m_lblTextJava.Text = "Java Software®";
      // 
      // m_lblStatusAcrobat
      // 
      this.m_lblStatusAcrobat.AutoSize = true;
      this.m_lblStatusAcrobat.BackColor = System.Drawing.Color.Transparent;
      this.m_lblStatusAcrobat.Location = new System.Drawing.Point(309, 183);
      this.m_lblStatusAcrobat.Name = "m_lblStatusAcrobat";
      this.m_lblStatusAcrobat.Size = new System.Drawing.Size(14, 17);
      this.m_lblStatusAcrobat.TabIndex = 3;
      this.m_lblStatusAcrobat.Text = "x";
      // 
      // m_lblStatusIsoView
      // 
      this.m_lblStatusIsoView.AutoSize = true;
      this.m_lblStatusIsoView.BackColor = System.Drawing.Color.Transparent;
      this.m_lblStatusIsoView.Location = new System.Drawing.Point(309, 250);
      this.m_lblStatusIsoView.Name = "m_lblStatusIsoView";
      this.m_lblStatusIsoView.Size = new System.Drawing.Size(14, 17);
      this.m_lblStatusIsoView.TabIndex = 4;
      this.m_lblStatusIsoView.Text = "x";
      // 
      // m_lblStatusJava
      // 
      this.m_lblStatusJava.AutoSize = true;
      this.m_lblStatusJava.BackColor = System.Drawing.Color.Transparent;
      this.m_lblStatusJava.Location = new System.Drawing.Point(309, 325);
      this.m_lblStatusJava.Name = "m_lblStatusJava";
      this.m_lblStatusJava.Size = new System.Drawing.Size(14, 17);
      this.m_lblStatusJava.TabIndex = 5;
      this.m_lblStatusJava.Text = "x";
      // 
      // m_btnStart
      // 
      this.m_btnStart.AutoEllipsis = true;
      this.m_btnStart.BackColor = System.Drawing.Color.Transparent;
      this.m_btnStart.BackgroundImage = global::Bravevo.GE.SpatslStart.Properties.Resources.ButtonUp;
      this.m_btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.m_btnStart.FlatAppearance.BorderSize = 0;
      this.m_btnStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.m_btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.m_btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnStart.Location = new System.Drawing.Point(122, 158);
      this.m_btnStart.Name = "m_btnStart";
      this.m_btnStart.Size = new System.Drawing.Size(115, 115);
      this.m_btnStart.TabIndex = 6;
      this.m_btnStart.UseVisualStyleBackColor = false;
      this.m_btnStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_btnStart_MouseDown);
      this.m_btnStart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnStart_MouseUp);
      // 
      // m_lblStart
      // 
      this.m_lblStart.AutoSize = true;
      this.m_lblStart.BackColor = System.Drawing.Color.Transparent;
      this.m_lblStart.Font = new System.Drawing.Font("Arial", 25.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblStart.Location = new System.Drawing.Point(115, 285);
      this.m_lblStart.Name = "m_lblStart";
      this.m_lblStart.Size = new System.Drawing.Size(120, 51);
      this.m_lblStart.TabIndex = 7;
      this.m_lblStart.Text = "Start";
      // 
      // m_btnCheckAcrobat
      // 
      this.m_btnCheckAcrobat.BackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckAcrobat.BackgroundImage = global::Bravevo.GE.SpatslStart.Properties.Resources.ButtonInstallUp;
      this.m_btnCheckAcrobat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.m_btnCheckAcrobat.FlatAppearance.BorderSize = 0;
      this.m_btnCheckAcrobat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckAcrobat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckAcrobat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnCheckAcrobat.Location = new System.Drawing.Point(531, 146);
      this.m_btnCheckAcrobat.Name = "m_btnCheckAcrobat";
      this.m_btnCheckAcrobat.Size = new System.Drawing.Size(47, 50);
      this.m_btnCheckAcrobat.TabIndex = 8;
      this.m_btnCheckAcrobat.UseVisualStyleBackColor = false;
      this.m_btnCheckAcrobat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_btnCheckAcrobat_MouseDown);
      this.m_btnCheckAcrobat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnCheckAcrobat_MouseUp);
      // 
      // m_btnCheckIsoView
      // 
      this.m_btnCheckIsoView.BackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckIsoView.BackgroundImage = global::Bravevo.GE.SpatslStart.Properties.Resources.ButtonInstallUp;
      this.m_btnCheckIsoView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.m_btnCheckIsoView.FlatAppearance.BorderSize = 0;
      this.m_btnCheckIsoView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckIsoView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckIsoView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnCheckIsoView.Location = new System.Drawing.Point(531, 217);
      this.m_btnCheckIsoView.Name = "m_btnCheckIsoView";
      this.m_btnCheckIsoView.Size = new System.Drawing.Size(47, 50);
      this.m_btnCheckIsoView.TabIndex = 9;
      this.m_btnCheckIsoView.UseVisualStyleBackColor = false;
      this.m_btnCheckIsoView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_btnCheckIsoView_MouseDown);
      this.m_btnCheckIsoView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnCheckIsoView_MouseUp);
      // 
      // m_btnCheckJava
      // 
      this.m_btnCheckJava.BackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckJava.BackgroundImage = global::Bravevo.GE.SpatslStart.Properties.Resources.ButtonInstallUp;
      this.m_btnCheckJava.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.m_btnCheckJava.FlatAppearance.BorderSize = 0;
      this.m_btnCheckJava.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckJava.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.m_btnCheckJava.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnCheckJava.Location = new System.Drawing.Point(531, 286);
      this.m_btnCheckJava.Name = "m_btnCheckJava";
      this.m_btnCheckJava.Size = new System.Drawing.Size(47, 50);
      this.m_btnCheckJava.TabIndex = 10;
      this.m_btnCheckJava.UseVisualStyleBackColor = false;
      this.m_btnCheckJava.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_btnCheckJava_MouseDown);
      this.m_btnCheckJava.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnCheckJava_MouseUp);
      // 
      // m_lblErrorText
      // 
      this.m_lblErrorText.AutoSize = true;
      this.m_lblErrorText.BackColor = System.Drawing.Color.Transparent;
      this.m_lblErrorText.Location = new System.Drawing.Point(13, 377);
      this.m_lblErrorText.Name = "m_lblErrorText";
      this.m_lblErrorText.Size = new System.Drawing.Size(0, 17);
      this.m_lblErrorText.TabIndex = 11;
      // 
      // m_lbPlants
      // 
      this.m_lbPlants.FormattingEnabled = true;
      this.m_lbPlants.ItemHeight = 16;
      this.m_lbPlants.Location = new System.Drawing.Point(19, 169);
      this.m_lbPlants.Name = "m_lbPlants";
      this.m_lbPlants.Size = new System.Drawing.Size(90, 100);
      this.m_lbPlants.TabIndex = 12;
      this.m_lbPlants.Visible = false;
      // 
      // frmStart
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(590, 413);
      this.Controls.Add(this.m_lbPlants);
      this.Controls.Add(this.m_lblStatusAcrobat);
      this.Controls.Add(this.m_lblErrorText);
      this.Controls.Add(this.m_btnCheckJava);
      this.Controls.Add(this.m_btnCheckIsoView);
      this.Controls.Add(this.m_btnCheckAcrobat);
      this.Controls.Add(this.m_lblStart);
      this.Controls.Add(this.m_btnStart);
      this.Controls.Add(this.m_lblStatusJava);
      this.Controls.Add(this.m_lblStatusIsoView);
      this.Controls.Add(this.m_lblTextJava);
      this.Controls.Add(this.m_lblTextIsoView);
      this.Controls.Add(this.m_lblTextAcrobat);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(596, 441);
      this.MinimumSize = new System.Drawing.Size(596, 441);
      this.Name = "frmStart";
      this.Text = "SPATSL Start";
      this.Load += new System.EventHandler(this.frmStart_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
