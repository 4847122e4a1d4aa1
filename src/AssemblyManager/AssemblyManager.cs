/*
 * Loads managed add-in assemblies into the current domain and drives them through public methods
 * and static properties found by name via reflection. Load calls Init, which runs InitAssembly and
 * fills the Application and Addin properties with running COM objects, and then AddCallbacks. It
 * records each path in a shared static dictionary that IsLoaded, Unload and OnClose read.
 * OnConnect, OnDisConnect and CallFunction find an add-in by comparing its path with the Location
 * of assemblies already loaded in the domain, so they do nothing until Load has succeeded for that
 * path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;

namespace AssemblyManager
{
    [Guid("869899FB-13F0-479A-97C5-B2426704FA49"), ComVisible(true)]
    public sealed class AssemblyManager : AppDomainManager, IAssemblyManager
    {
        /// <summary>
        /// Maps each path passed to Load to its loaded state; constructing another instance
        /// replaces it with an empty dictionary.
        /// </summary>
        static Dictionary<string, bool> loadDict;
        
        public AssemblyManager()
        {
            // The domain created here is not kept or used, so it is unloaded at once; add-ins are
            // loaded into the current domain by Load.
            AppDomain.Unload(AppDomain.CreateDomain("AssemblyManager"));
            loadDict = new Dictionary<string, bool>();
        }

        public override void InitializeNewDomain(AppDomainSetup appDomainInfo)
        {
            // Asks the runtime to register this manager with the hosting process.
            this.InitializationFlags = AppDomainManagerInitializationOptions.RegisterWithHost;
        }

        public override AppDomain CreateDomain(string friendlyName, System.Security.Policy.Evidence securityInfo, AppDomainSetup appDomainInfo)
        {
            return base.CreateDomain(friendlyName, securityInfo, appDomainInfo);
        }

        public void Load(string assemblyFilename, string friendlyName)
        {
            // A missing file returns silently, leaving the dictionary unchanged.
            if (!File.Exists(assemblyFilename))
                return;
            try
            {
                Assembly assembly = Assembly.LoadFrom(assemblyFilename);
                Init(assembly);
                AddCallbacks(assembly);
                // The path is marked loaded only after Init and AddCallbacks both finish; any
                // exception from loading or from the add-in's own code shows the message and
                // leaves the entry as it was.
                loadDict[assemblyFilename] = true;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("There was an error loading your .net plugin. Please contact FeatureCAM support for further information.");
            }
        }

        #region Initializations and Callbacks

        /// <summary>
        /// Visits every type; within a type, each public method named InitAssembly runs before that
        /// type's Application and Addin properties are set. Methods are invoked as static with no
        /// arguments.
        /// </summary>
        public void Init(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                foreach (MethodInfo minf in type.GetMethods())
                {
                    if (minf.Name == "InitAssembly")
                    {
                        minf.Invoke(null, null);
                    }
                }
                foreach (PropertyInfo pinf in type.GetProperties())
                {
                    if (pinf.Name == "Application")
                    {
                        // GetActiveObject returns the COM object already registered as running
                        // under this ProgID, so the host process must be running.
                        pinf.SetValue(null, (FeatureCAM.Application)Marshal.GetActiveObject("FeatureCAM.Application"), null);
                    }
                    if (pinf.Name == "Addin")
                    {
                        pinf.SetValue(null, (FeatureCAM.FMDllAddIn)Marshal.GetActiveObject("FeatureCAM.FMDllAddIn"), null);
                    }
                }
            }
        }

        public void Unload(string assemblyFilename)
        {
            // Assemblies cannot be unloaded one by one from a domain, so the add-in stays in
            // memory; only its event handlers are detached.
            Assembly assembly = GetLoadedAssemblyByPath(assemblyFilename);
            if (assembly != null)
                RemoveCallbacks(assembly);
            // The key is kept with a false value, so OnClose still visits this path.
            if (IsLoaded(assemblyFilename))
            {
                loadDict[assemblyFilename] = false;
            }
        }

        /// <summary>
        /// Returns the first public method with that name, in type order and then method order;
        /// callback is null when nothing matches.
        /// </summary>
        bool GetCallbackByName(Assembly assembly, string functionName, out MethodInfo callback)
        {
            callback = null;
            foreach (var type in assembly.GetTypes())
            {
                foreach (var methodInfo in type.GetMethods())
                {
                    if (methodInfo.Name == functionName)
                    {
                        callback = methodInfo;
                        return true;
                    }
                }
            }
            return false;
        }

        public void AddCallbacks(Assembly assembly)
        {
            if (assembly != null)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    // GetMethod looks up a public method by name and throws
                    // AmbiguousMatchException if a type has more than one overload with that name.
                    MethodInfo minf = type.GetMethod("AttachEventHandlers");
                    if (minf != null)
                    {
                        minf.Invoke(null, null);
                    }
                }
            }
        }

        public void RemoveCallbacks(Assembly assembly)
        {
            if (assembly != null)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    MethodInfo minf = type.GetMethod("RemoveEventHandlers");
                    if (minf != null)
                    {
                        minf.Invoke(null, null);
                    }
                }
            }
        }

        #endregion

        public bool IsValidManaged(string assemblyFilename)
        {
            try
            {
                // Reads only the assembly metadata without loading it, so a native DLL fails with
                // BadImageFormatException and gives false; exception types other than the three
                // caught here propagate.
                AssemblyName.GetAssemblyName(assemblyFilename);
                return true;
            }
            catch (BadImageFormatException)
            {
                return false;
            }
            catch (FileLoadException)
            {
                return false;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
        }

        public bool OnConnect(string assemblyFilename, int flags)
        {
            Assembly assembly = GetLoadedAssemblyByPath(assemblyFilename);
            if (assembly != null)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    // Only the first type that declares OnConnect is called; the method then
                    // returns true at once.
                    MethodInfo minf = type.GetMethod("OnConnect");
                    if (minf != null)
                    {
                        // The first argument is passed as null. Flags are cast to the enum, so 2
                        // arrives as eAIF_ConnectUserLoad.
                        object[] param = new object[] { null, (FeatureCAM.tagFMAddInFlags)flags };
                        minf.Invoke(null, param);
                        return true;
                    }
                }
            }
            return false;
        }

        public bool OnDisConnect(string assemblyFilename, int flags)
        {
            Assembly assembly = GetLoadedAssemblyByPath(assemblyFilename);
            if (assembly != null)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    MethodInfo minf = type.GetMethod("OnDisConnect");
                    if (minf != null)
                    {
                        // Unlike OnConnect, the handler takes the flags as its only argument, for
                        // example 4 as eAIF_DisConnectUserUnLoad.
                        object[] param = new object[] { (FeatureCAM.tagFMAddInFlags)flags };
                        minf.Invoke(null, param);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets an assembly by it's path in the current application domain
        /// </summary>
        /// <param name="assemblyFilename"></param>
        /// <returns>Assembly</returns>
        Assembly GetLoadedAssemblyByPath(string assemblyFilename)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // The comparison is exact and case-sensitive, so the caller must pass the path in
                // the same form that Location reports.
                if (assembly.Location == assemblyFilename)
                {
                    return assembly;
                }
            }
            return null;
        }

        /// <summary>
        /// checks if a .NET add-in is loaded
        /// </summary>
        /// <param name="assemblyFilename"></param>
        /// <returns></returns>
        public bool IsLoaded(string assemblyFilename)
        {
            bool loaded;
            // An unknown path and a path passed to Unload both give false.
            if (loadDict.TryGetValue(assemblyFilename, out loaded))
            {
                return loaded;
            }
            else
                return false;
        }

        #region Cleanup

        public bool OnClose()
        {
            try
            {
                // Covers every path ever passed to Load that succeeded, including unloaded ones,
                // because Unload keeps the keys.
                foreach (var key in loadDict.Keys)
                {
                    Assembly assembly = GetLoadedAssemblyByPath(key);
                    //objects that hold active references to fc
                    if (assembly != null)
                    {
                        foreach (Type type in assembly.GetTypes())
                        {
                            foreach (PropertyInfo pinf in type.GetProperties()) 
                            {
                                if (pinf.Name == "Application" || pinf.Name == "Addin")
                                {
                                    // FinalReleaseComObject drops every runtime reference to the
                                    // COM object so the host can exit. If a property is already
                                    // null, it throws and OnClose returns false.
                                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(pinf.GetValue(null, null));
                                    pinf.SetValue(null, null, null);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The first exception stops the loop, so assemblies later in the dictionary keep
                // their references.
                return false;
            }
            return true;
        }

        #endregion
        
        /// <summary>
        /// Calls a function from the .net add-in based on a name string
        /// </summary>
        /// <param name="assemblyFilename"></param>
        /// <param name="functionName"></param>
        public void CallFunction(string assemblyFilename, string functionName)
        {
            MethodInfo minfo = null;
            Assembly assembly = GetLoadedAssemblyByPath(assemblyFilename);
            // Searches every type for the first public method with this name; nothing happens if
            // the path is not loaded or no method matches.
            if (assembly != null && GetCallbackByName(assembly, functionName, out minfo))
            {
                // The method is invoked as static with no arguments.
                minfo.Invoke(null, null);
            }
        }
    }

    /// <summary>
    /// COM-visible contract the host calls through; Init, AddCallbacks, RemoveCallbacks and
    /// CreateDomain are not part of it.
    /// </summary>
    [Guid("CBA1F6D0-8A03-46E4-BB59-A76444F310E4"), ComVisible(true)]
    public interface IAssemblyManager
    {
        void InitializeNewDomain(AppDomainSetup appDomainInfo);
        void Load(string assemblyFilename, string friendlyName);
        void Unload(string assemblyFilename);
        bool IsValidManaged(string assemblyFilename);
        bool IsLoaded(string assemblyFilename);
        bool OnConnect(string assemblyFilename, int flags);
        bool OnDisConnect(string assemblyFilename, int flags);
        bool OnClose();
        void CallFunction(string assemblyFilename, string functionName);
    }
}
