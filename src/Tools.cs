/*
 * Loads and saves the Config object as XML and tests whether a registry subkey exists under
 * HKEY_LOCAL_MACHINE, retrying in the 32-bit redirected branch.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Bravevo.GE.SpatslStart
{
  public static class Tools
  {
    #region Method(s)

    /// <summary>
    /// Get the configuration values in the xml configuration file.
    /// </summary>
    /// <param name="ConfigFilePath">Configuration file path.</param>
    /// <returns>Configuration values, or null if the file could not be read.</returns>
    public static Config GetConfigValues(string ConfigFilePath)
    {
      XmlSerializer xSerializer = new XmlSerializer(typeof(Config));

      try
      {
        XmlReaderSettings settings = new XmlReaderSettings();
        // DTDs are refused and no resolver is set, so no external entities load; CloseInput lets
        // disposing the reader close the file.
        settings.DtdProcessing = DtdProcessing.Prohibit;
        settings.XmlResolver = null;
        settings.CloseInput = true;

        using (XmlReader reader = XmlReader.Create(File.OpenText(ConfigFilePath), settings))
        {
          return (Config)xSerializer.Deserialize(reader);
        }
      }
      catch (System.Exception) 
      {
        // Missing file, bad XML or a type mismatch all end here; the form treats null as no
        // configuration.
        return null;
      }
    }

    public static void SetConfigValues(Config config, string ConfigFilePath)
    {
      XmlSerializer xSerializer = new XmlSerializer(typeof(Config));
      using (StreamWriter xStreamWriter = new StreamWriter(ConfigFilePath))
      {
        xSerializer.Serialize(xStreamWriter, config);
      }
    }

    public static bool CheckRegistryKey(string key)
    {
      try
      {
        RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);

        if (rk != null)
        {
          rk.Close();
          return true;
        }
      }
      catch (System.Exception)
      { }

      // StartsWith is case-sensitive, so only keys beginning exactly with SOFTWARE get a second
      // try, with every SOFTWARE\ replaced by the Wow6432Node branch Windows uses for 32-bit
      // programs; SOFTWARE\A\B becomes SOFTWARE\Wow6432Node\A\B.
      if (key.StartsWith("SOFTWARE"))
      {
        key = key.Replace("SOFTWARE\\", "SOFTWARE\\Wow6432Node\\");

        try
        {
          RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);

          if (rk != null)
          {
            rk.Close();
            return true;
          }
        }
        catch (System.Exception)
        { }
      }

      return false;
    }

    #endregion Method(s)

  }
}
