/*
 * Exposes identity details and standard folder locations of the assembly that contains this code,
 * read through reflection. Each property fills a static field on first access. While that field is
 * non-null it returns the cached value, so the reflection or path work runs once per field.
 * Several values build on others: ApplicationId, ApplicationDataDirectory and
 * PublicDocumentsDirectory combine CompanyName and Title, and AssemblyDirectory derives from
 * AssemblyPath.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace ObveRix.Utilities
{
    sealed class ApplicationInfo
    {
        /// <summary>
        /// Cache for Title; null means the attribute has not been read yet.
        /// </summary>
        static string title;
        public static string Title
        {
            get
            {
                if (title == null)
                {
                    // Expects the assembly to carry an AssemblyTitleAttribute; the cast result is
                    // dereferenced without a null check, so a missing attribute raises
                    // NullReferenceException here.
                    var attribute = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
                    title = attribute.Title;
                }
                return title;
            }
        }

        static Version version;
        public static Version Version
        {
            get
            {
                if (version == null)
                {
                    // Taken from the assembly identity, not from a file version attribute.
                    version = Assembly.GetExecutingAssembly().GetName().Version;
                }
                return version;
            }
        }

        /// <summary>
        /// Not cached; built on each call from the two cached values, e.g. company "C" and title
        /// "T" give "C.T".
        /// </summary>
        public static string ApplicationId { get { return CompanyName + "." + Title; } }

        static string assemblyName;
        public static string AssemblyName
        {
            get
            {
                if (assemblyName == null)
                {
                    // File name of the loaded assembly without its extension, e.g. a location
                    // ending in "App.exe" gives "App".
                    assemblyName = Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location);
                }
                return assemblyName;
            }
        }

        static string assemblyPath;
        public static string AssemblyPath
        {
            get
            {
                if (assemblyPath == null)
                {
                    assemblyPath = Assembly.GetExecutingAssembly().Location;
                }
                return assemblyPath;
            }
        }

        static string companyName;
        public static string CompanyName
        {
            get
            {
                if (companyName == null)
                {
                    // Same precondition as Title: the company attribute must be present.
                    var attribute = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCompanyAttribute));
                    companyName = attribute.Company;
                }
                return companyName;
            }
        }

        static string copyright;
        public static string Copyright
        {
            get
            {
                if (copyright == null)
                {
                    var attribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
                    copyright = attribute.Copyright;
                }
                return copyright;
            }
        }

        static string assemblyDirectory;
        public static string AssemblyDirectory
        {
            get
            {
                if (assemblyDirectory == null)
                {
                    // Reuses the cached AssemblyPath, so both properties describe the same file.
                    assemblyDirectory = Path.GetDirectoryName(AssemblyPath);
                }
                return assemblyDirectory;
            }
        }

        static string applicationDataDirectory;
        public static string ApplicationDataDirectory
        {
            get
            {
                if (applicationDataDirectory == null)
                {
                    // Machine-wide application data folder with company and title subfolders, e.g.
                    // company "C" and title "T" give <CommonApplicationData>\C\T; the path is only
                    // computed, not created.
                    applicationDataDirectory = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyName), Title);
                }
                return applicationDataDirectory;
            }
        }

        static string publicDocumentsDirectory;
        public static string PublicDocumentsDirectory
        {
            get
            {
                if (publicDocumentsDirectory == null)
                {
                    // Same layout as ApplicationDataDirectory, but rooted in the shared public
                    // documents folder.
                    publicDocumentsDirectory = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), CompanyName), Title);
                }
                return publicDocumentsDirectory;
            }
        }
    }
}
