/*
 * Holds the settings for one code-entry flow: the validate and completion callbacks, back
 * navigation, biometrics flags and the current PincodeMode, which GoToNextMode advances one step
 * per call.
 */
using System;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class CodeHelper
    {
        public Func<string, Task<bool>>? ValidateFunction { get; set; } = null;

        public Func<string, Task>? Completion { get; set; } = null;

        public Action? OnGoBack { get; set; }

        public PincodeMode Mode { get; set; }

        public bool CanGoBack { get; set; }

        public bool UseBiometrics { get; set; } = false;

        public bool SkipBiometricsOnAppeared { get; set; } = false;

        public CodeHelper()
        {
        }

        /// <summary>
        /// Unlike the parameterless constructor, which leaves CanGoBack false, this one defaults it
        /// to true.
        /// </summary>
        public CodeHelper(PincodeMode mode, bool canGoBack = true)
        {
            Mode = mode;
            CanGoBack = canGoBack;
        }

        public PincodeMode GoToNextMode()
        {
            Mode = GetNextMode();
            return Mode;
        }

        /// <summary>
        /// Example: starting from Reset, three calls move Reset to Create, to CreateValidate, then
        /// to Finished; Validate and Enter finish in one step, while Finished, Lock and Unknown all
        /// map to Unknown.
        /// </summary>
        private PincodeMode GetNextMode()
        {
            switch (Mode)
            {
                case PincodeMode.Reset: return PincodeMode.Create;
                case PincodeMode.Create: return PincodeMode.CreateValidate;
                case PincodeMode.Validate:
                case PincodeMode.Enter:
                case PincodeMode.CreateValidate: return PincodeMode.Finished;
                default: break;
            }

            return PincodeMode.Unknown;
        }
    }
}
