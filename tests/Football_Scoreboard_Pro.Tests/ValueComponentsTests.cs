/*
 * Exercises value components and their notifications. These cover Clock counting to its limits and
 * obeying cancelled external requests, NumberContainer clamping and clearing, and the number and
 * time formatters. They also cover SourceSelector switching a passthrough between sources, and
 * DependentSingleValueGeneric recomputing under a SourceGenericWatcher. Each test wires events to
 * lists, so the order and count of notifications are compared as well as final values. The clock
 * tests sleep before Tick so that more real time has passed than the clock had left, carrying it
 * to its end in a single Tick.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using MD.NumberComponents;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;
using MD.TimeComponents;
using MD.Timing;
using Xunit;

namespace Football_Scoreboard_Pro.Tests
{
    public class ValueComponentsTests
    {
        /// <summary>
        /// Subscribes to CountToTimeReached and collects each report's WasRunning flag. A test can
        /// then check how many times the end was reached and whether the clock was running each
        /// time.
        /// </summary>
        private static List<bool> RecordReached(Clock TheClock)
        {
            var aReached = new List<bool>();
            TheClock.CountToTimeReached += (Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning) => aReached.Add(WasRunning);
            return aReached;
        }

        [Fact]
        public void ClockCountingDownStopsAtZeroAndReportsWhetherItWasRunning()
        {
            var aClock = new Clock();
            var aReached = RecordReached(aClock);
            // One tick before zero, so after the 20 ms sleep the count passes zero, and the clock
            // must stop on exactly zero rather than go negative.
            aClock.CurrentTime = TimeSpan.FromTicks(1);
            aClock.Running = true;
            Thread.Sleep(20);
            aClock.Tick();

            Assert.False(aClock.Running);
            Assert.Equal(TimeSpan.Zero, aClock.CurrentTime);
            Assert.Equal(new[] { true }, aReached);
            // At zero a down-counting clock allows no change of running, which is why the start
            // attempt below is refused.
            Assert.False(aClock.CanChangeRunning);

            // At its end the clock cannot be started; setting it there again reports not running.
            aClock.Running = true;
            Assert.False(aClock.Running);
            // Setting the time it already has still raises CountToTimeReached, this time with
            // WasRunning false.
            aClock.CurrentTime = TimeSpan.Zero;
            Assert.Equal(new[] { true, false }, aReached);
        }

        [Fact]
        public void ClockCountingUpStopsAtCountUpToTime()
        {
            var aClock = new Clock();
            var aReached = RecordReached(aClock);
            aClock.CountDirection = TimeKeeper.CountDirectionEnum.Up;
            // CountUpToTime is the end when counting up. Starting one tick short, the clock is
            // expected to stop exactly on 10 seconds.
            aClock.CountUpToTime = TimeSpan.FromSeconds(10);
            aClock.CurrentTime = TimeSpan.FromSeconds(10) - TimeSpan.FromTicks(1);
            Assert.True(aClock.CanChangeRunning);
            aClock.Running = true;
            Thread.Sleep(20);
            aClock.Tick();

            Assert.False(aClock.Running);
            Assert.Equal(TimeSpan.FromSeconds(10), aClock.CurrentTime);
            Assert.Equal(new[] { true }, aReached);
        }

        [Fact]
        public void CancelledExternalRequestsLeaveTheClock()
        {
            var aClock = new Clock();
            aClock.CurrentTime = TimeSpan.FromSeconds(30);
            bool aRefuse = true;
            // Both handlers read aRefuse when they are raised, so changing it later changes the
            // answer without subscribing again.
            aClock.ExternalSetTime += (Clock sender, ref TimeSpan NewTime, ref bool Cancel) => Cancel = aRefuse;
            aClock.ExternalToggleRunning += (Clock sender, ref bool Cancel) => Cancel = aRefuse;
            var aController = aClock.GetExternalController();

            // With Cancel set, the controller's requests leave the time at 30 seconds and the
            // clock stopped.
            aController.SetTime(TimeSpan.FromSeconds(5));
            aController.StartRunning();
            Assert.Equal(TimeSpan.FromSeconds(30), aClock.CurrentTime);
            Assert.False(aClock.Running);

            aRefuse = false;
            aController.SetTime(TimeSpan.FromSeconds(5));
            aController.StartRunning();
            Assert.Equal(TimeSpan.FromSeconds(5), aClock.CurrentTime);
            Assert.True(aClock.Running);
        }

        [Fact]
        public void NumberContainerClampsAndClears()
        {
            var aNumber = new NumberContainer();
            var aText = new NumberFormatterSource(aNumber);
            var aController = aNumber.GetExternalController();
            // Max is set after the controller was taken, and the controller's requests are still
            // expected to respect it.
            aNumber.Max = 5;

            aController.SetValue(9);
            Assert.Equal(5, aNumber.Value);
            // Changing 5 by -20 would give -15, so the value is held at the lower bound of 0.
            aController.ChangeValue(-20);
            Assert.Equal(0, aNumber.Value);
            aController.SetValue(4);
            // Lowering Max below the current 4 pulls the value down to 3, and the formatted text
            // follows.
            aNumber.Max = 3;
            Assert.Equal("3", aText.Data);

            aController.ClearValue();
            Assert.True(aController.IsEmpty);
            Assert.Equal("", aText.Data);

            // An empty number counts as 0 when changed.
            aController.ChangeValue(1);
            Assert.False(aNumber.IsEmpty);
            Assert.Equal("1", aText.Data);
        }

        [Fact]
        public void PeriodFormatterShowsOvertimeIndicatorAfterRegularPeriods()
        {
            var aPeriod = new NumberContainer();
            aPeriod.Value = 4;
            var aText = new NumberFormatterSource(aPeriod);
            var aChanges = new List<string>();
            aText.DataChanged += (ISourceGeneric<string> sender, string NewData) => aChanges.Add(NewData);
            // Period 4 formats as 4 both before and after the formatter is set, so setting it
            // raises no change. Only period 5, past the 4 regular periods, raises one, shown as o.
            aText.Formatter = new NumberFormatterPeriodWithOvertime(4, "o");
            aPeriod.Value = 5;

            Assert.Equal("o", aText.Data);
            Assert.Equal(new[] { "o" }, aChanges);
        }

        /// <summary>
        /// With spacing 1 the two digits are separated by a space and a leading zero becomes a
        /// space. Counting down, 24.3 shows as 25; counting up, it shows as 24.
        /// </summary>
        [Theory]
        [InlineData(1, 35.0, TimeKeeper.CountDirectionEnum.Down, "3 5")]
        [InlineData(1, 5.0, TimeKeeper.CountDirectionEnum.Down, "  5")]
        [InlineData(1, 24.3, TimeKeeper.CountDirectionEnum.Down, "2 5")]
        [InlineData(0, 24.3, TimeKeeper.CountDirectionEnum.Up, "24")]
        public void TimeFormatterSeconds(int DigitSpacing, double Seconds, TimeKeeper.CountDirectionEnum Direction, string Expected)
        {
            Assert.Equal(Expected, new TimeFormatterSeconds(DigitSpacing).Format(TimeSpan.FromSeconds(Seconds), Direction));
        }

        /// <summary>
        /// With no decimals the time shows as mm:ss. With one decimal, times under a minute show
        /// ss.d, while a minute or more shows mm:ss. 59.95 counting down shows 01:00, and 45.9
        /// counting up shows 00:45.
        /// </summary>
        [Theory]
        [InlineData(0, 309.0, TimeKeeper.CountDirectionEnum.Down, "05:09")]
        [InlineData(0, 45.9, TimeKeeper.CountDirectionEnum.Up, "00:45")]
        [InlineData(1, 59.95, TimeKeeper.CountDirectionEnum.Down, "01:00")]
        [InlineData(1, 9.45, TimeKeeper.CountDirectionEnum.Down, "09.5")]
        [InlineData(1, 0.0, TimeKeeper.CountDirectionEnum.Down, "00.0")]
        [InlineData(1, 61.0, TimeKeeper.CountDirectionEnum.Down, "01:01")]
        public void TimeFormatterMinutesSecondsDecimals(int Decimals, double Seconds, TimeKeeper.CountDirectionEnum Direction, string Expected)
        {
            // Seconds become whole ticks by rounding Seconds times TicksPerSecond; for example
            // 9.45 becomes 94,500,000 ticks.
            Assert.Equal(Expected, new TimeFormatterMinutesSecondsDecimals(2, Decimals).Format(TimeSpan.FromTicks((long)Math.Round(Seconds * TimeSpan.TicksPerSecond)), Direction));
        }

        [Fact]
        public void SelectorSwitchesOptionAndPassthroughFollowsIt()
        {
            var aKey = new EnumValueGeneric<TimeKeeper.CountDirectionEnum>(TimeKeeper.CountDirectionEnum.Up);
            var aUp = new StringValue();
            var aDown = new StringValue();
            aUp.Value = "up";
            aDown.Value = "down";
            var aPassthrough = new StringPassthrough();
            var aPassed = new List<string>();
            aPassthrough.DataChanged += (ISourceGeneric<string> sender, string NewData) => aPassed.Add(NewData);
            var aOptions = new Dictionary<TimeKeeper.CountDirectionEnum, IStringSource>
            {
                { TimeKeeper.CountDirectionEnum.Up, aUp },
                { TimeKeeper.CountDirectionEnum.Down, aDown }
            };

            // The selector hands the chosen source to the lambda on construction, for Up, and
            // again when the key changes, which is why up is the first entry in aPassed.
            var aSelector = new SourceSelector<TimeKeeper.CountDirectionEnum, IStringSource>(aKey.AsReadOnly(), aOptions, SourceOption => aPassthrough.Source = SourceOption);
            aKey.Value = TimeKeeper.CountDirectionEnum.Down;
            // aUp is no longer selected, so its new value does not reach the passthrough; only
            // down again is passed on.
            aUp.Value = "up again";
            aDown.Value = "down again";

            Assert.Equal(TimeKeeper.CountDirectionEnum.Down, aSelector.CurrentSource);
            Assert.Equal(new[] { "up", "down", "down again" }, aPassed);

            // After Dispose the selector no longer follows aKey, so switching back to Up leaves
            // the passthrough on aDown.
            aSelector.Dispose();
            aKey.Value = TimeKeeper.CountDirectionEnum.Up;
            Assert.Equal("down again", aPassthrough.Data);
        }

        [Fact]
        public void DependentValueRecomputesAndWatcherReportsChanges()
        {
            int aInput = 1;
            var aDependent = new DependentSingleValueGeneric<bool>();
            // UpdateNeeded recomputes the value from aInput whenever Update is called; the watcher
            // is expected to report only actual changes.
            aDependent.UpdateNeeded += sender => sender.Value = aInput > 2;
            var aWatcher = new SourceGenericWatcher<bool>();
            var aSeen = new List<bool>();
            aWatcher.DataChanged += (SourceGenericWatcher<bool> sender, bool NewData) => aSeen.Add(NewData);
            aWatcher.Source = aDependent.AsReadOnly();

            aDependent.Update();
            aInput = 3;
            aDependent.Update();
            // A second Update with the same input gives true again and adds nothing to aSeen.
            aDependent.Update();
            Assert.True(aDependent.Data);

            // Once the watcher is disposed, the change back to false is not recorded.
            aWatcher.Dispose();
            aInput = 0;
            aDependent.Update();
            Assert.False(aDependent.Value);
            Assert.Equal(new[] { false, true }, aSeen);
        }
    }
}
