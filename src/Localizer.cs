using System;
using System.Globalization;

namespace LCARS_Terminal
{
  /// <summary>
  /// Convenience class providing simple static access to the translated texts of the
  /// application resources (see LocalizeExtension for background information).
  /// </summary>
  /// <see cref="LocalizeExtension"/>
  /// <userDoc>Multi-language support of the system.</userDoc>
  public static class Localizer {

    /// <summary>
    /// Gets or sets the context to use to retrieve the assembly context from.
    /// </summary>
    /// <value>The context.</value>
    public static Type Context { get; set; }
    private static CultureInfo culture;
    /// <summary>
    /// Gets or sets the initial culture to use; while unset, the current UI culture.
    /// </summary>
    /// <value>The culture.</value>
    public static CultureInfo Culture {
      get { return culture ?? CultureInfo.CurrentUICulture; }
      set { culture = value; }
    }

    /// <summary>
    /// Retrieves the current translated text for a given key.
    /// </summary>
    /// <param name="key">The key.</param>
    public static String Get(String key, params object[] parameter) {
      // Culture may be left unset; the current UI culture is then used.
      return Get(Culture, key, parameter);
    }

    /// <summary>
    /// Retrieves the current, specifically cultured, translated text for a given key.
    /// </summary>
    /// <param name="culture">The culture.</param>
    /// <param name="key">The key.</param>
    public static String Get(CultureInfo culture, String key, params object[] parameter) {
      // Context must be set before use; its assembly is searched for the fixed resource file.
      var value = LocalizeExtension.
          GetResourceValue(
              "Aspect_Terminal_Resources.Resources", key, Context, culture
              ) as String;
      if (value == null) {
        // An unknown key yields an empty string, not null.
        value = String.Empty;
      }
      else if (parameter.Length > 0) {
        // Formatting runs only when arguments are passed, so text containing braces is returned
        // unchanged when there are none.
        value = String.Format(value, parameter);
      }
      return value;
    }
  }
}
