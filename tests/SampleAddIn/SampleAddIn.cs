using System;
using FeatureCAM;

namespace SampleAddIn
{
    /// <summary>
    /// The add-in that the example and the tests load through AssemblyManager. Each method prints
    /// what it got. It has no Application or Addin property: Mono can't hand it the host's running
    /// objects.
    /// </summary>
    public static class SampleAddIn
    {
        public static void InitAssembly()
        {
            Console.WriteLine("SampleAddIn: InitAssembly");
        }

        public static void AttachEventHandlers()
        {
            Console.WriteLine("SampleAddIn: AttachEventHandlers");
        }

        public static void RemoveEventHandlers()
        {
            Console.WriteLine("SampleAddIn: RemoveEventHandlers");
        }

        public static void OnConnect(object application, tagFMAddInFlags flags)
        {
            Console.WriteLine("SampleAddIn: OnConnect(" + (application ?? "null") + ", " + flags + ")");
        }

        public static void OnDisConnect(tagFMAddInFlags flags)
        {
            Console.WriteLine("SampleAddIn: OnDisConnect(" + flags + ")");
        }

        /// <summary>
        /// A command, run by the host through CallFunction.
        /// </summary>
        public static void SayHello()
        {
            Console.WriteLine("SampleAddIn: SayHello");
        }
    }
}
