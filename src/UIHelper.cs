/*
 * Turns operator input into scoreboard actions and builds the texts and time formats the screens
 * show. Key handlers on a form wrap it in a FormWrapper and go through three routes: the down and
 * up routes only start and stop the buzzer, while the debounced route checks the key against each
 * key option in a fixed order, runs the first match and otherwise tries the video queues. Actions
 * that lose data ask a question first, but only when their confirm option is on. Down changes can
 * first open the to go / ball on dialog, and its result decides whether the change happens.
 * Dialogs are created, shown modally over the owner and disposed within one call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.Scoreboard;

namespace Football_Scoreboard_Pro
{
    /// <summary>
    /// What the screens share: the actions of the key options, the confirmations and prompts
    /// before an action, the dialogs, and the texts and time formats shown on buttons.
    /// </summary>
    internal static class UIHelper
    {
        /// <summary>
        /// The digit types the screens can show.
        /// </summary>
        internal static readonly LEDTypeEnum[] AllowedDigitTypes = new LEDTypeEnum[] { LEDTypeEnum.Segments, LEDTypeEnum.SegmentsThicker };

        #region Texts and formats

        /// <summary>
        /// The timeouts heading of the options' display mode, as the operator has named it.
        /// </summary>
        internal static string GetTimeoutsText(ScoreboardOptions TheOptions)
        {
            // Any mode other than TimeoutsTaken falls back to the timeouts-left text, so a new
            // mode would show as timeouts left.
            if (TheOptions.TimeoutsDisplayMode.Value == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken)
            {
                return TheOptions.TextTimeoutsTaken.Value;
            }

            return TheOptions.TextTimeoutsLeft.Value;
        }

        /// <summary>
        /// Built from the fixed title-case wording, not the operator's renamed texts, so it reads
        /// well inside a sentence such as the reset question.
        /// </summary>
        internal static string GetTimeoutsTextHardcodedLowercase(ScoreboardOptions TheOptions)
        {
            return GetTimeoutsTextHardcodedTitleCase(TheOptions).ToLower();
        }

        internal static string GetTimeoutsTextHardcodedTitleCase(ScoreboardOptions TheOptions)
        {
            // Same mode test as GetTimeoutsText, but it returns fixed wording instead of the
            // option texts.
            if (TheOptions.TimeoutsDisplayMode.Value == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken)
            {
                return "Timeouts Taken";
            }

            return "Timeouts Left";
        }

        /// <summary>
        /// Minutes and seconds, as 1:00; under a minute the seconds alone, as 30.
        /// </summary>
        internal static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
        {
            // Under a minute only the seconds show, so 45 seconds reads 45 rather than 0:45.
            if (TheTime.TotalMinutes < 1)
            {
                return FormatTimeAsSeconds(TheTime);
            }

            // Minutes are the truncated total, so they can pass 59: 1 hour 15 minutes 5 seconds
            // gives 75:05. Seconds are padded to two digits.
            return ((long)TheTime.TotalMinutes).ToString() + ":" + TheTime.Seconds.ToString("00");
        }

        /// <summary>
        /// Whole seconds, as 35.
        /// </summary>
        internal static string FormatTimeAsSeconds(TimeSpan TheTime)
        {
            // Truncates rather than rounds, so 35.9 seconds shows as 35. Over a minute it gives
            // the full count, so 1:30 gives 90.
            return ((long)TheTime.TotalSeconds).ToString();
        }

        /// <summary>
        /// Gives TheFont the family and style of the option's font; the size stays, as the
        /// screens size their texts themselves.
        /// </summary>
        internal static void AdjustFont(ref Font TheFont, Font OptionFont)
        {
            // The caller's variable now points to a new Font, with its old size and unit and the
            // option's family and style. The parameter must be ref for the caller to see the
            // change.
            TheFont = new Font(OptionFont.FontFamily, TheFont.Size, OptionFont.Style, TheFont.Unit);
        }

        #endregion

        #region Keys

        internal static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs e, FootballScoreboardPro TheScoreboard, BaseScoreboardForm TheForm)
        {
            // Each ScoreboardForm entry point wraps the form in a FormWrapper, so the shared
            // handlers below take a single owner type.
            return ExecuteScoreboardActionForKeyDownForm(e, TheScoreboard, new FormWrapper(TheForm));
        }

        internal static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs e, FootballScoreboardPro TheScoreboard, BaseScoreboardForm TheForm)
        {
            return ExecuteScoreboardActionForKeyUpForm(e, TheScoreboard, new FormWrapper(TheForm));
        }

        internal static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKey, FootballScoreboardPro TheScoreboard, BaseScoreboardForm TheForm)
        {
            return ExecuteScoreboardActionForKeyDebouncedForm(TheKey, TheScoreboard, new FormWrapper(TheForm));
        }

        /// <summary>
        /// The buzzer sounds while its key is held down.
        /// </summary>
        internal static bool ExecuteScoreboardActionForKeyDownForm(KeyEventArgs e, FootballScoreboardPro TheScoreboard, FormWrapper owner)
        {
            // The buzzer is handled on raw down and up, not on the debounced route, so it follows
            // how long the key is held: it starts on press and stops on release.
            if (IsKey(e.KeyCode, TheScoreboard.Options.KeyBuzzerSound))
            {
                TheScoreboard.SoundBuzzerStart();
                return true;
            }

            return false;
        }

        internal static bool ExecuteScoreboardActionForKeyUpForm(KeyEventArgs e, FootballScoreboardPro TheScoreboard, FormWrapper owner)
        {
            if (IsKey(e.KeyCode, TheScoreboard.Options.KeyBuzzerSound))
            {
                // Returning true tells the caller that the release was used and needs no more
                // handling.
                TheScoreboard.SoundBuzzerStop();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the action of the key option that uses TheKey, once a press; false when no key
        /// option uses it.
        /// </summary>
        internal static bool ExecuteScoreboardActionForKeyDebouncedForm(Keys TheKey, FootballScoreboardPro TheScoreboard, FormWrapper owner)
        {
            ScoreboardOptions o = TheScoreboard.Options;
            FootballScoreboardPro sb = TheScoreboard;

            // Options are tried from top to bottom and the first match wins, so if two options
            // share a key, only the earlier one runs. A key with no option and no queue returns
            // false from the video queue fallback.
            if (IsKey(TheKey, o.KeyPeriodClockStart)) sb.PeriodTimeController.StartRunning();
            else if (IsKey(TheKey, o.KeyPeriodClockStop)) sb.PeriodTimeController.StopRunning();
            else if (IsKey(TheKey, o.KeyPeriodClockReset)) PeriodTimeResetWithConfirmation(sb);
            else if (IsKey(TheKey, o.KeyTimeout1)) sb.Timeout1Toggle();
            else if (IsKey(TheKey, o.KeyTimeout2)) sb.Timeout2Toggle();
            else if (IsKey(TheKey, o.KeyResetPlayClock1)) sb.PlayClockTimeReset1();
            else if (IsKey(TheKey, o.KeyResetPlayClock2)) sb.PlayClockTimeReset2();
            else if (IsKey(TheKey, o.KeyStartPlayClock)) sb.PlayClockTimeController.StartRunning();
            else if (IsKey(TheKey, o.KeyStopPlayClock)) sb.PlayClockTimeController.StopRunning();
            else if (IsKey(TheKey, o.KeyShowGameClockTimeOfDay)) sb.ToggleTimeOfDay();
            else if (IsKey(TheKey, o.KeyPeriodPlus1)) sb.PeriodController.ChangeValue(1);
            else if (IsKey(TheKey, o.KeyPeriodMinus1)) sb.PeriodController.ChangeValue(-1);
            else if (IsKey(TheKey, o.KeyDownPlus1)) ChangeDownWithToGoBallOnPrompt(sb, owner, 1);
            else if (IsKey(TheKey, o.KeyDownMinus1)) ChangeDownWithToGoBallOnPrompt(sb, owner, -1);
            else if (IsKey(TheKey, o.KeyPossessionTeam1)) sb.GamePossessionToggleTeam1();
            else if (IsKey(TheKey, o.KeyPossessionTeam2)) sb.GamePossessionToggleTeam2();
            else if (IsKey(TheKey, o.KeyPossessionNone)) sb.GamePossessionNone();
            else if (IsKey(TheKey, o.KeyNewGame)) NewGameWithConfirmation(owner, sb);
            else if (IsKey(TheKey, o.KeyFirstDown)) FirstDownWithToGoBallOnPrompt(sb, owner);
            else if (IsKey(TheKey, o.KeyResetDown)) ResetDownWithConfirmation(sb);
            else if (IsKey(TheKey, o.KeyResetTimeoutsLeftTaken)) ResetTimeoutsLeftTakenWithConfirmation(sb);
            else if (IsKey(TheKey, o.KeyShowScoreboard)) sb.ShowScoreboard();
            else if (IsKey(TheKey, o.KeyShowCorrectionScreen)) ShowCorrectionScreen(owner, sb);
            else if (IsKey(TheKey, o.EnterToGoBallOn)) ShowEnterToGoBallOnScreen(owner, sb, false);
            else if (IsKey(TheKey, o.KeyTeam1ScorePlus1)) sb.Team1ScoreController.ChangeValue(1);
            else if (IsKey(TheKey, o.KeyTeam1ScorePlus2)) sb.Team1ScoreController.ChangeValue(2);
            else if (IsKey(TheKey, o.KeyTeam1ScorePlus3)) sb.Team1ScoreController.ChangeValue(3);
            else if (IsKey(TheKey, o.KeyTeam1ScorePlus6)) sb.Team1ScoreController.ChangeValue(6);
            else if (IsKey(TheKey, o.KeyTeam1ScoreMinus1)) sb.Team1ScoreController.ChangeValue(-1);
            else if (IsKey(TheKey, o.KeyTeam1TimeoutsPlus1)) sb.Team1TolController.ChangeValue(1);
            else if (IsKey(TheKey, o.KeyTeam1TimeoutsMinus1)) sb.Team1TolController.ChangeValue(-1);
            else if (IsKey(TheKey, o.KeyTeam2ScorePlus1)) sb.Team2ScoreController.ChangeValue(1);
            else if (IsKey(TheKey, o.KeyTeam2ScorePlus2)) sb.Team2ScoreController.ChangeValue(2);
            else if (IsKey(TheKey, o.KeyTeam2ScorePlus3)) sb.Team2ScoreController.ChangeValue(3);
            else if (IsKey(TheKey, o.KeyTeam2ScorePlus6)) sb.Team2ScoreController.ChangeValue(6);
            else if (IsKey(TheKey, o.KeyTeam2ScoreMinus1)) sb.Team2ScoreController.ChangeValue(-1);
            else if (IsKey(TheKey, o.KeyTeam2TimeoutsPlus1)) sb.Team2TolController.ChangeValue(1);
            else if (IsKey(TheKey, o.KeyTeam2TimeoutsMinus1)) sb.Team2TolController.ChangeValue(-1);
            else return ExecuteVideoQueueForKey(TheKey, sb);

            // Reached only after a key option matched. An unmatched key has already returned the
            // video queue result.
            return true;
        }

        /// <summary>
        /// Starts the video queue whose trigger key is TheKey; false when no queue uses it.
        /// </summary>
        private static bool ExecuteVideoQueueForKey(Keys TheKey, FootballScoreboardPro TheScoreboard)
        {
            // Queues are checked in their stored order, and only the first queue with this trigger
            // key starts.
            foreach (MD.OptionsModular.VideoPlayerOptionVideoQueue oQueue in TheScoreboard.Options.VideoPlayer.VideoQueues)
            {
                if (IsKey(TheKey, oQueue.TriggerKey))
                {
                    TheScoreboard.VideoPlayerController.TriggerQueue(oQueue);
                    return true;
                }
            }

            return false;
        }

        private static bool IsKey(Keys TheKey, MD.OptionsModular.KeyOption TheKeyOption)
        {
            // Keys.None marks an unassigned option. Without this check, every unassigned option
            // would match an event that carries Keys.None.
            return TheKeyOption.Value != Keys.None && TheKeyOption.Value == TheKey;
        }

        #endregion

        #region Confirmations and prompts

        /// <summary>
        /// Asks a yes/no question; true for yes.
        /// </summary>
        private static bool Confirm(IWin32Window owner, string Question)
        {
            // Button2, No, is the default, so pressing Enter at the box cancels the action instead
            // of running it.
            return MessageBox.Show(owner, Question, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        internal static void PeriodTimeResetWithConfirmation(FootballScoreboardPro TheScoreboard)
        {
            // The scoreboard's own flag is checked before any question, so while it is false
            // (during a timeout, as the tests show) the reset does nothing, even with
            // confirmations off.
            if (TheScoreboard.CanResetMainClock.Data == false)
            {
                return;
            }

            // The question is asked only when the option calls for it; with the option off, the
            // reset runs at once. The null owner shows the box without a parent form.
            if (TheScoreboard.Options.ConfirmPeriodTimeReset.Value && !Confirm(null, "Reset the period time?"))
            {
                return;
            }

            TheScoreboard.PeriodTimeReset();
        }

        internal static void NewGameWithConfirmation(FormWrapper owner, FootballScoreboardPro TheScoreboard)
        {
            // Unlike the reset questions, this box is owned by the form that got the key or click.
            if (TheScoreboard.Options.ConfirmNewGame.Value && !Confirm(owner, "Start a new game?"))
            {
                return;
            }

            TheScoreboard.NewGame();
        }

        internal static void ResetDownWithConfirmation(FootballScoreboardPro TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmResetDown.Value && !Confirm(null, "Reset the down?"))
            {
                return;
            }

            TheScoreboard.ResetDown();
        }

        internal static void ResetTimeoutsLeftTakenWithConfirmation(FootballScoreboardPro TheScoreboard)
        {
            // The question uses the fixed lowercase wording, for example "Reset the timeouts
            // left?", whatever the operator named the heading.
            if (TheScoreboard.Options.ConfirmResetTimeoutsLeftTaken.Value && !Confirm(null, "Reset the " + GetTimeoutsTextHardcodedLowercase(TheScoreboard.Options) + "?"))
            {
                return;
            }

            TheScoreboard.ResetTimeoutsLeftTaken();
        }

        /// <summary>
        /// With the to go / ball on prompt on, the first down is set once the prompt is applied;
        /// otherwise after the confirmation the options ask for, with the to go the options set.
        /// </summary>
        internal static void FirstDownWithToGoBallOnPrompt(FootballScoreboardPro TheScoreboard, FormWrapper owner)
        {
            // With the prompt on, no confirmation is asked; the dialog takes its place, and
            // cancelling it leaves the down as it was.
            if (TheScoreboard.Options.WhenDownChangesPromptForToGoBallOn.Value)
            {
                // The dialog is told that this is a first down. FirstDown runs only on OK, after
                // the dialog has applied its values.
                if (ShowEnterToGoBallOnScreen(owner, TheScoreboard, true) == DialogResult.OK)
                {
                    TheScoreboard.FirstDown();
                }
                return;
            }

            if (TheScoreboard.Options.ConfirmFirstDown.Value && !Confirm(owner, "First down?"))
            {
                return;
            }

            // Without the prompt, the to go is set together with the first down.
            TheScoreboard.FirstDownAndSetToGo();
        }

        internal static void ChangeDownWithToGoBallOnPrompt(FootballScoreboardPro TheScoreboard, FormWrapper owner, long ChangeAmount)
        {
            if (TheScoreboard.Options.WhenDownChangesPromptForToGoBallOn.Value)
            {
                // Any result other than OK, such as Cancel or closing the dialog, drops the down
                // change.
                if (ShowEnterToGoBallOnScreen(owner, TheScoreboard, false) != DialogResult.OK)
                {
                    return;
                }
            }

            // Reached with the prompt off, or after the prompt was applied. The key handlers pass
            // +1 or -1.
            TheScoreboard.DownController.ChangeValue(ChangeAmount);
        }

        #endregion

        #region Dialogs

        internal static void ShowCorrectionScreen(FormWrapper owner, FootballScoreboardPro TheScoreboard)
        {
            // The using disposes the dialog after ShowDialog returns, because forms shown modally
            // are not disposed when they close.
            using (frmCorrection oForm = new frmCorrection())
            {
                oForm.Scoreboard = TheScoreboard;
                oForm.ShowDialog(owner);
            }
        }

        internal static DialogResult ShowEnterToGoBallOnScreen(FormWrapper owner, FootballScoreboardPro TheScoreboard, bool IsFirstDown)
        {
            using (frmToGoBallOn oForm = new frmToGoBallOn())
            {
                oForm.Scoreboard = TheScoreboard;
                oForm.IsFirstDown = IsFirstDown;
                // The result is taken before the using disposes the form. Callers use it to decide
                // whether the down changes.
                return oForm.ShowDialog(owner);
            }
        }

        #endregion
    }
}
