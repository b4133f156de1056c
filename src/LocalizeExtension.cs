using System;
using System.Reflection;
using System.Resources;
using System.Windows.Markup;
using System.Collections.Generic;

namespace LCARS_Terminal
{
  /// <summary>
  /// Retrieves translated values for a given key from the resource files embedded
  /// in an assembly. The resource managers of every assembly are created once and cached.
  /// </summary>
  /// <see cref="Localizer"/>
  public class LocalizeExtension : MarkupExtension {
    /// <summary>
    /// Common postfix for resource files.
    /// </summary>
    /// <value>The resource extension.</value>
    public const string RESOURCE_EXTENSION = ".Resources";
    /// <summary>
    /// Extension for the final resource manager instance.
    /// </summary>
    /// <value>The resource file extension.</value>
    private const string RESOURCEFILE_EXTENSION = ".resources";
    /// <summary>
    /// Extension for the source resource file.
    /// </summary>
    /// <value>The resx file extension.</value>
    private const string RESXFILE_EXTENSION = ".resx";
    /// <summary>
    /// Cache containing a reference to every resource manager created previously.
    /// </summary>
    /// <value>The resource manager cache.</value>
    private static readonly IDictionary<string, ResourceManager> RESOURCE_MANAGER_CACHE =
        new Dictionary<string, ResourceManager>();

    /// <summary>
    /// Cache containing a reference to every assembly previously accessed.
    /// </summary>
    /// <value>The known assemblies.</value>
    private static readonly HashSet<Assembly> KNOWN_ASSEMBLIES = new HashSet<Assembly>();

    /// <summary>
    /// The continuous translation key for the value to be retrieved.
    /// </summary>
    /// <value>The key.</value>
    private string key;
    /// <summary>
    /// The name of the resource to be used.
    /// </summary>
    /// <value>The name of the resource.</value>
    private string resourceName;

    /// <summary>
    /// Initializes a new instance of the <see cref="LocalizeExtension"/> class.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="resourceName">Name of the resource.</param>
    public LocalizeExtension(string key, string resourceName) {
      this.key = key;
      this.resourceName = resourceName;
    }

    /// <summary>
    /// Gets a markup <b>key</b> value. It defines the key used to retrieve the translated value
    /// from the resource file.
    /// </summary>
    [ConstructorArgument("key")]
    public string Key {
      get { return key; }
      set { key = value; }
    }

    /// <summary>
    /// Gets a markup <b>ResourceName</b> value. It defines the name of the resource file to load
    /// the translations from.
    /// </summary>
    [ConstructorArgument("resourceName")]
    public string ResourceName {
      get { return resourceName; }
      set { resourceName = value; }
    }

    /// <summary>
    /// Returns the translation of Key from ResourceName in the assembly of Localizer.Context.
    /// </summary>
    /// <param name="serviceProvider">The service provider (unused).</param>
    /// <returns>The translated value.</returns>
    public override object ProvideValue(IServiceProvider serviceProvider) {
      return GetResourceValue(ResourceName, Key, Localizer.Context, Localizer.Culture);
    }

    /// <summary>
    /// Retrieves a value from the indicated resource.
    /// </summary>
    /// <param name="resourceName">Name of the resource.</param>
    /// <param name="resourceKey">The resource key.</param>
    /// <param name="targetType">Type of the target.</param>
    /// <param name="cultureInfo">The culture info.</param>
    /// <returns>The resource value.</returns>
    public static object GetResourceValue(
        string resourceName, string resourceKey, Type targetType, System.Globalization.CultureInfo cultureInfo) {
      // All four arguments are required; targetType matters only because its assembly is where the
      // resources are searched.
      ArgumentChecker.CheckNotNull(resourceName, "resourceName");
      ArgumentChecker.CheckNotNull(resourceKey, "resourceKey");
      ArgumentChecker.CheckNotNull(targetType, "targetType");
      ArgumentChecker.CheckNotNull(cultureInfo, "cultureInfo");

      // Load the translation resources
      // The target types assembly which the translations shall be loaded from.
      var assembly = targetType.Assembly;
      var rm = GetResourceManager(resourceName, assembly);
      // A missing resource file is logged and thrown instead of returned as null.
      if (rm == null) {
        Logger.Error("No resources found for {0}", resourceName);
        throw new MissingManifestResourceException(
            "No resources found for " + resourceName);
      }
      try {
        // GetString returns null for an unknown key; only lookup failures are logged and rethrown.
        return rm.GetString(resourceKey, cultureInfo);
      }
      catch (Exception e) {
        Logger.Exception(e, "Failed to retrieve translation for key '{0}' in '{1}'", resourceKey, resourceName);
        throw;
      }
    }

    /// <summary>
    /// Gets the resource manager appropriate for a given resource name and a given assembly.
    /// </summary>
    /// <param name="resourceName">
    /// Name of the resource; may be:
    /// <list type="bullet">
    /// <item>a simple asm.Name.Resources,</item>
    /// <item>a midfix with Localize-Extension's specific extension or</item>
    /// <item>a full resx-extensioned filename.</item>
    /// </list>
    /// </param>
    /// <param name="assembly">The assembly.</param>
    /// <see cref="RESOURCE_EXTENSION"/>
    /// <returns>
    /// Returns the resource manager for the resource named, first looked up prefixed with
    /// the assembly name, then by the resource name alone; null if none was found.
    /// </returns>
    public static ResourceManager GetResourceManager(string resourceName, Assembly assembly) {
      ArgumentChecker.CheckNotNull(resourceName, "resourceName");
      ArgumentChecker.CheckNotNull(assembly, "assembly");
      // The cache for this assembly is filled first, so lookups below only read the cache.
      CreateResourceManagersFromAssembly(assembly);

      // Remove postfixes...
      if (resourceName.EndsWith(RESXFILE_EXTENSION)) {
        resourceName = resourceName.Substring(0, resourceName.Length - RESXFILE_EXTENSION.Length);
      }
      if (resourceName.EndsWith(RESOURCEFILE_EXTENSION)) {
        resourceName = resourceName.Substring(0, resourceName.Length - RESOURCEFILE_EXTENSION.Length);
      }
      if (!resourceName.EndsWith(RESOURCE_EXTENSION)) {
        resourceName += RESOURCE_EXTENSION;
      }
      // ... then preprocess as the resource managers created from assemblies before ...
      // #1: the name of assembly itself, followed by the given resource name ...
      string assemblyResourceName = assembly.GetName().Name + RESOURCE_EXTENSION;
      // #2: and the resource name, just leave it as such.

      // ... but, the cache contains them pre-merged:
      // will be true for case #1
      if (RESOURCE_MANAGER_CACHE.ContainsKey(assemblyResourceName + resourceName)) {
        return RESOURCE_MANAGER_CACHE[assemblyResourceName + resourceName];
      }
      // will be true for case #2 ...
      if (RESOURCE_MANAGER_CACHE.ContainsKey(resourceName)) {
        return RESOURCE_MANAGER_CACHE[resourceName];
      }
	  
      // ... and this return means the fault case.
      return null;
    }

    /// <summary>
    /// Creates and stores resource managers for a given assembly.
    /// </summary>
    /// <param name="assembly">The assembly.</param>
    public static void CreateResourceManagersFromAssembly(Assembly assembly) {
      ArgumentChecker.CheckNotNull(assembly, "assembly");
      // Each assembly is scanned only once; its managers stay cached for the lifetime of the
      // process.
      if (KNOWN_ASSEMBLIES.Contains(assembly))
        return;

      var assemblyName = assembly.GetName().Name + RESOURCE_EXTENSION;
      var resourceNames = assembly.GetManifestResourceNames();
      foreach (var resourceName in resourceNames) {
        if (!resourceName.EndsWith(RESOURCEFILE_EXTENSION)) {
          continue;
        }
        // Strip extension:
        var actualName = resourceName.Substring(0, resourceName.Length - RESOURCEFILE_EXTENSION.Length);
        // Cope with indicated localized resources (paranthetic .*):
        var pos = actualName.Substring(0, Math.Max(0, actualName.Length - RESOURCE_EXTENSION.Length)).LastIndexOf('.');
        var shortName = pos < 0 ? actualName : actualName.Substring(pos + 1);

        var manager = new ResourceManager(
            actualName, assembly
            );
        // Cache name: assembly + "." + name, value: resource.
        RESOURCE_MANAGER_CACHE.Add(assemblyName + shortName, manager);
        // A short name already used by an earlier assembly is removed rather than overwritten, so
        // it can no longer be found without the assembly prefix.
        if (RESOURCE_MANAGER_CACHE.ContainsKey(shortName)) {
          // An ambiguous short name, shared by resources of several assemblies, is dropped.
          RESOURCE_MANAGER_CACHE.Remove(shortName);
        }
        else {
          RESOURCE_MANAGER_CACHE.Add(shortName, manager);
        }
      } // foreach

      // The assembly is marked as known only after every name was added, so a failure above causes
      // it to be scanned again next time.
      KNOWN_ASSEMBLIES.Add(assembly);
    }
  }
}
