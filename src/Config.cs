/*
 * Holds the settings that XmlSerializer reads from and writes to the XML config file. These are
 * install paths, registry subkeys to probe, a download link, the plant list file and sets of
 * display strings per language, plus a lookup that picks one set by its name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bravevo.GE.SpatslStart
{
  /// <summary>
  /// One set of display strings; the start form uses the set whose Name equals
  /// Config.CurrentLanguage to fill its status and start labels.
  /// </summary>
  [Serializable]
  public class LanguageValue
  {
    #region Member(s)

    #region Field(s)

    public string Name;

    public string DetectingText;

    public string StartButtonText;

    public string DetectedText;

    public string NotFoundText;

    #endregion

    #endregion
  }

  [Serializable]
  public class RegistryAcrobatValue
  {
    #region Member(s)

    #region Field(s)

    /// <summary>
    /// Subkey path under HKEY_LOCAL_MACHINE probed by Tools.CheckRegistryKey; on a hit, Text is
    /// shown before the detected text.
    /// </summary>
    public string Key;

    public string Text;

    #endregion

    #endregion

  }

  [Serializable]
  public class RegistryIsoViewValue
  {
    #region Member(s)

    #region Field(s)

    public string Key;

    public string Text;

    #endregion

    #endregion

  }

  [Serializable]
  public class Config
  {
    #region Method(s)

    public List<RegistryIsoViewValue> RegistryIsoViewValues
    {
      get { return this.m_registryIsoViewValues; }
      set { this.m_registryIsoViewValues = value; }
    }

    public List<RegistryAcrobatValue> RegistryAcrobatValues
    {
      get { return this.m_registryAcrobatValues; }
      set { this.m_registryAcrobatValues = value; }
    }

    public List<LanguageValue> Languages
    {
      get { return this.m_languages; }
      set { this.m_languages = value; }
    }

    public string CurrentLanguage
    {
      get { return this.m_currentLanguage; }
      set { this.m_currentLanguage = value; }
    }

    /// <summary>
    /// Returns the first entry whose Name is equal by ordinal, case-sensitive string equality, or
    /// null when Languages is null or nothing matches; with names EN and DE, asking for de gives
    /// null.
    /// </summary>
    public LanguageValue GetLanguageValue(string languageName)
    {
      LanguageValue value = null;

      if (this.Languages != null)
      {
        foreach (LanguageValue languageValue in this.m_languages)
        {
          if (languageValue.Name == languageName)
          {
            value = languageValue;
            break;
          }
        }
      }

      return value;
    }

    #endregion

    #region Constructor(s)

    public Config()
    {
    }

    #endregion

    #region Member(s)

    #region Field(s)

    private string m_currentLanguage;

    private List<LanguageValue> m_languages;

    private List<RegistryAcrobatValue> m_registryAcrobatValues;

    private List<RegistryIsoViewValue> m_registryIsoViewValues;

    public string RegistryJavaValue;

    public string JavaDownloadLink;

    public string SetupPathAcrobat;

    public string SetupPathIsoView;

    /// <summary>
    /// Launched by the start button; when the plant list is shown it is joined to the chosen plant
    /// folder, otherwise used as given.
    /// </summary>
    public string SetupPathWinParts;

    public string PlantsFile;


    #endregion

    #endregion

  }
}
