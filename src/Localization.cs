/*
 * Looks up localized strings through one shared ResourceManager, built lazily on the first call
 * from the first manifest resource whose name contains "Properties.Resources" and then cached in a
 * static field for every later call. Lookups use the calling thread's current culture, and all of
 * the work, including building the manager, runs under a lock on the type.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    /// <summary>
    /// Local helper class
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Resource string
        /// </summary>
        private const string ResourceProperty = "Properties.Resources";

        /// <summary>
        /// Resource string2
        /// </summary>
        private const string ResourceExtension = ".resources";

        /// <summary>
        /// Resource Manager variable
        /// </summary>
        private static ResourceManager resourceManager;

        /// <summary>
        /// Load resource string
        /// </summary>
        /// <param name="key">key string</param>
        /// <returns>value string</returns>
        public static string GetString(string key)
        {
            // Uses the assembly that holds this class as the resource source.
            return GetString(key, Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Load resource string
        /// </summary>
        /// <param name="key">key string</param>
        /// <param name="assembly">assembly</param>
        /// <returns>value string</returns>
        public static string GetString(string key, Assembly assembly)
        {
            // The lock stops two threads from building the shared manager at the same time.
            lock (typeof(Localization))
            {
                if (string.IsNullOrEmpty(key))
                {
                    return null;
                }

                if (assembly == null)
                {
                    return null;
                }

                // Only the first successful call builds the manager, so a later call with a
                // different assembly still reads the first assembly's resources.
                if (resourceManager == null)
                {
                    string[] names = assembly.GetManifestResourceNames();
                    foreach (string name in names)
                    {
                        if (name.Contains(ResourceProperty))
                        {
                            // Example: a manifest name ending in "Properties.Resources.resources"
                            // loses its ".resources" suffix, leaving the base name that
                            // ResourceManager expects.
                            string newName = name.Replace(ResourceExtension, string.Empty);
                            resourceManager = new ResourceManager(newName, assembly);
                            // Stops at the first matching name, so any later matches are ignored.
                            break;
                        }
                    }
                }

                // If no manifest name matched, the manager is still null here, so this lookup
                // throws and the catch below returns the key.
                try
                {
                    CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
                    return resourceManager.GetString(key, cultureInfo);
                }
                catch
                {
                    // A key that is simply absent from the resources does not reach this catch,
                    // because ResourceManager.GetString returns null for it.
                    return key;
                }
            }
        }
    }
}
