/*
 * Declares the managed views of a COM type library so .NET code can create build loggers and pass
 * them build objects. XMLLoggerClass and TextLoggerClass are creatable COM classes that implement
 * ILogger. The XMLLogger and TextLogger interfaces carry ILogger's GUID and name those classes
 * through CoClass, so new XMLLogger() creates an XMLLoggerClass. A logger receives Builder and
 * Application references in Initialize. The enums mirror the library's integer codes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VisBuildSvr
{
    namespace Interop
    {
        #region COM class: XMLLoggerClass
        /// <summary>
        /// ClassInterfaceType.None generates no class interface, so the object is reached only
        /// through ILogger and XMLLogger, which resolve to the same interface GUID.
        /// </summary>
        [ComImport]
        [ClassInterface(ClassInterfaceType.None)]
        [Guid("573FA0CC-F6D2-4508-B102-6F93864FB21A")]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        public class XMLLoggerClass : ILogger, XMLLogger
        {
            /// <summary>
            /// InternalCall with extern hands the call to the runtime, which dispatches it to the
            /// COM object's ILogger method; both arguments are marshalled as interface pointers.
            /// </summary>
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] Builder Builder, [In] [MarshalAs(UnmanagedType.Interface)] Application appobj);

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Dispose();
        }
        #endregion
        #region COM class: TextLoggerClass
        [ComImport]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ClassInterface(ClassInterfaceType.None)]
        [Guid("94ADB274-7BEC-4961-B88B-3F5345A7D8C3")]
        public class TextLoggerClass : ILogger, TextLogger
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] Builder Builder, [In] [MarshalAs(UnmanagedType.Interface)] Application appobj);

            [MethodImpl(MethodImplOptions.InternalCall)]
            public virtual extern void Dispose();
        }
        #endregion
        #region ScriptTypeEnum Interop type
        [Guid("819512B9-4B22-49D3-A7AA-08523D1875D2")]
        public enum ScriptTypeEnum
        {
            /// <summary>
            /// -1 lies outside the 0 to 3 range of single script types, so it can select all of
            /// them without clashing with any one.
            /// </summary>
            vbldScriptAll = -1,
            vbldScriptTemporary = 0,
            vbldScriptProject = 1,
            vbldScriptGlobal = 2,
            vbldScriptSystem = 3,
            /// <summary>
            /// Equals the number of values 0 through 3, so it acts as a bound rather than a script
            /// type.
            /// </summary>
            vbldScriptCount = 4,
        }
        #endregion
        #region UndefMacroTreatmentEnum Interop type
        [Guid("4CEEDA64-5DE3-411D-BE6D-B80F5BAE66A1")]
        public enum UndefMacroTreatmentEnum
        {
            vbldUndefPrompt = 0,
            vbldUndefEmpty = 1,
            vbldUndefError = 2,
            vbldUndefLeave = 3,
        }
        #endregion
        #region StepStatusEnum Interop type
        [Guid("4D6560F7-96CF-44C6-9573-9BD1BAAF5CEC")]
        public enum StepStatusEnum
        {
            /// <summary>
            /// Sits below Succeeded at 0, so a step with no status differs from every real outcome.
            /// </summary>
            vbldStepStatNone = -1,
            vbldStepStatSucceeded = 0,
            vbldStepStatFailed = 1,
            vbldStepStatAborted = 2,
            vbldStepStatSkipped = 3,
            vbldStepStatInProgress = 4,
            vbldStepStatMacroError = 5,
            vbldStepStatPartial = 6,
            vbldStepStatTerminated = 7,
            /// <summary>
            /// 8 counts the statuses 0 through 7; None is not included.
            /// </summary>
            vbldStepStatCount = 8,
        }
        #endregion
        #region StepTypeEnum Interop type
        [Guid("ABF9418B-13AD-45D6-80EF-0B9631A489FB")]
        public enum StepTypeEnum
        {
            vbldStepMain = 0,
            vbldStepSubroutine = 1,
            vbldStepFailure = 2,
            vbldStepGlobalSubroutine = 3,
            vbldStepCount = 4,
        }
        #endregion
        #region ILogger Interop type
        [ComImport]
        [Guid("DDB6ED80-5141-4E54-895B-9B22517528E5")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface ILogger
        {
            /// <summary>
            /// For an IUnknown interface, member order fixes the vtable slots, so Initialize must
            /// stay before Dispose to match the native layout.
            /// </summary>
            void Initialize([In] [MarshalAs(UnmanagedType.Interface)] Builder Builder, [In] [MarshalAs(UnmanagedType.Interface)] Application appobj);

            void Dispose();
        }
        #endregion
        #region XMLLogger Interop type
        /// <summary>
        /// Sharing ILogger's GUID means a cast to this interface asks the object for the same COM
        /// interface.
        /// </summary>
        [ComImport]
        [Guid("DDB6ED80-5141-4E54-895B-9B22517528E5")]
        [CoClass(typeof(XMLLoggerClass))]
        public interface XMLLogger : ILogger
        {
        }
        #endregion
        #region TextLogger Interop type
        [ComImport]
        [Guid("DDB6ED80-5141-4E54-895B-9B22517528E5")]
        [CoClass(typeof(TextLoggerClass))]
        public interface TextLogger : ILogger
        {
        }
        #endregion
        #region Builder Interop type
        /// <summary>
        /// With no InterfaceType attribute the interface defaults to dual; it declares no members,
        /// so managed code can only hold and pass the reference.
        /// </summary>
        [ComImport]
        [Guid("319E3EC5-F16B-4074-86B0-718BB8655727")]
        public interface Builder
        {
        }
        #endregion
        #region Application Interop type
        [ComImport]
        [Guid("7161B155-F7D3-4C0C-B424-8411200FB556")]
        public interface Application
        {
        }
        #endregion
    }
}
