/*
 * Nested helper types for the options form. One binds the timeout display mode option to a group
 * of radio buttons, with TimeoutsLeft as the default component value. Two parameterless delegate
 * types are declared, and an interface exposes an option that has a default value.
 */
using System.IO;
using System.Threading;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using MD.OptionsModular;
using MD.OptionsModularUI;
using File = System.IO.File;
using Timer = System.Timers.Timer;
using MD.Scoreboard;
using Microsoft.Win32;

namespace Football_Scoreboard_Pro
{
	internal partial class frmOptions : Form
	{
		private class TimeoutsDisplayModeBinding : RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>
		{
			public TimeoutsDisplayModeBinding(EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs) :
				base(TheOption, TheValueRadioButtonPairs) { }

			/// <summary>
			/// TimeoutsLeft is what this binding reports as its component default; when that
			/// default is used is left to the base binding.
			/// </summary>
			protected override ScoreboardOptions.TimeoutsDisplayModeEnum DefaultComponentValue => ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
		}
		public delegate void ExecuteDelegate();


		/// <summary>
		/// Gives non-generic access to a binding's option, whatever the binding's type arguments
		/// are.
		/// </summary>
		private interface IBindingSetting
		{
			IBaseOptionHasDefault Option { get; }
		}



		private delegate void ImportTeamCompleteDelegate();

	}
}
