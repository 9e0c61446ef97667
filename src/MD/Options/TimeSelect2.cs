using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Options
{
    /// <summary>
    /// Edits a length of time in boxes for hours, minutes and seconds, after a label. The hours
    /// box shows only when MaxHours is above 0 and the minutes box only when MaxMinutes is above
    /// 0 or hours show; the time of a hidden box is counted in the next smaller one (seconds only:
    /// 1:39 shows as 99 seconds). Each box keeps within its Min and Max. Where CanClear is set the
    /// time may be empty (IsEmpty): all boxes are blank.
    /// </summary>
    public class TimeSelect2 : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Raised when Time or IsEmpty changed.
        /// </summary>
        public event EventHandler TimeChanged;

        private Label lblTime;
        private NumberSelect nsHours;
        private NumberSelect nsMinutes;
        private NumberSelect nsSeconds;
        private Label lblHoursSeparator;
        private Label lblMinutesSeparator;
        private ClearButton btnClear;

        private TimeSpan m_Time = TimeSpan.Zero;
        private bool m_IsEmpty;
        private bool m_CanClear;
        private bool m_ShowClearButton;
        private long m_LabelWidth = 100;
        private long m_BoxWidthHours = 30;
        private long m_BoxWidthMinutes = 25;
        private long m_BoxWidthSeconds = 25;
        private int m_ButtonWidth = 20;
        private bool m_ButtonWidthAutoSize;
        private bool m_Initializing;
        private bool m_Showing;

        public TimeSelect2()
        {
            lblTime = new Label();
            lblTime.AutoSize = false;
            lblTime.TextAlign = ContentAlignment.MiddleLeft;

            nsHours = NewBox(0, 0);
            nsMinutes = NewBox(0, 59);
            nsSeconds = NewBox(0, 59);
            lblHoursSeparator = NewSeparator();
            lblMinutesSeparator = NewSeparator();

            btnClear = new ClearButton();
            btnClear.Click += btnClear_Click;

            Controls.Add(lblTime);
            Controls.Add(nsHours);
            Controls.Add(lblHoursSeparator);
            Controls.Add(nsMinutes);
            Controls.Add(lblMinutesSeparator);
            Controls.Add(nsSeconds);
            Controls.Add(btnClear);

            LayoutParts();
        }

        private NumberSelect NewBox(decimal TheMinimum, decimal TheMaximum)
        {
            NumberSelect nsNew = new NumberSelect();
            nsNew.Minimum = TheMinimum;
            nsNew.Maximum = TheMaximum;
            nsNew.ValueChanged += Box_ValueChanged;
            return nsNew;
        }

        private static Label NewSeparator()
        {
            Label lblNew = new Label();
            lblNew.Text = ":";
            lblNew.AutoSize = false;
            lblNew.TextAlign = ContentAlignment.MiddleCenter;
            return lblNew;
        }

        private bool HoursShown
        {
            get { return nsHours.Maximum > 0; }
        }

        private bool MinutesShown
        {
            get { return nsMinutes.Maximum > 0 || HoursShown; }
        }

        /// <summary>
        /// The time, as the boxes can hold it. While empty it is the time the boxes kept.
        /// </summary>
        public TimeSpan Time
        {
            get { return m_Time; }

            set
            {
                if (m_Initializing)
                {
                    m_Time = value;
                    return;
                }

                ShowTime(value, false);
            }
        }

        /// <summary>
        /// Whether the time is empty. It can only become empty where CanClear is set.
        /// </summary>
        public bool IsEmpty
        {
            get { return m_IsEmpty; }

            set
            {
                if (m_Initializing)
                {
                    m_IsEmpty = value && m_CanClear;
                    return;
                }

                ShowTime(m_Time, value);
            }
        }

        /// <summary>
        /// Whether the time may be empty.
        /// </summary>
        public bool CanClear
        {
            get { return m_CanClear; }

            set
            {
                m_CanClear = value;
                nsHours.CanClear = value;
                nsMinutes.CanClear = value;
                nsSeconds.CanClear = value;
                if (!value && m_IsEmpty)
                {
                    IsEmpty = false;
                }

                LayoutParts();
            }
        }

        /// <summary>
        /// Whether the Clear button shows (only where CanClear is set).
        /// </summary>
        public bool ShowClearButton
        {
            get { return m_ShowClearButton; }
            set { m_ShowClearButton = value; LayoutParts(); }
        }

        public long MinHours
        {
            get { return (long)nsHours.Minimum; }
            set { nsHours.Minimum = value; LimitsChanged(); }
        }

        public long MaxHours
        {
            get { return (long)nsHours.Maximum; }
            set { nsHours.Maximum = value; LimitsChanged(); }
        }

        public long MinMinutes
        {
            get { return (long)nsMinutes.Minimum; }
            set { nsMinutes.Minimum = value; LimitsChanged(); }
        }

        public long MaxMinutes
        {
            get { return (long)nsMinutes.Maximum; }
            set { nsMinutes.Maximum = value; LimitsChanged(); }
        }

        public decimal MinSeconds
        {
            get { return nsSeconds.Minimum; }
            set { nsSeconds.Minimum = value; LimitsChanged(); }
        }

        public decimal MaxSeconds
        {
            get { return nsSeconds.Maximum; }
            set { nsSeconds.Maximum = value; LimitsChanged(); }
        }

        /// <summary>
        /// How many decimals of a second the seconds box shows and takes.
        /// </summary>
        public int SecondsDecimals
        {
            get { return nsSeconds.DecimalPlaces; }

            set
            {
                nsSeconds.DecimalPlaces = value;
                nsSeconds.Increment = value > 0 ? 1m / (decimal)Math.Pow(10, value) : 1m;
                LimitsChanged();
            }
        }

        /// <summary>
        /// The text before the boxes.
        /// </summary>
        public string TimeLabel
        {
            get { return lblTime.Text; }
            set { lblTime.Text = value; }
        }

        public Font LabelFont
        {
            get { return lblTime.Font; }
            set { lblTime.Font = value; }
        }

        /// <summary>
        /// The font of the boxes.
        /// </summary>
        public Font TimeFont
        {
            get { return nsSeconds.BoxFont; }

            set
            {
                nsHours.BoxFont = value;
                nsMinutes.BoxFont = value;
                nsSeconds.BoxFont = value;
                lblHoursSeparator.Font = value;
                lblMinutesSeparator.Font = value;
                LayoutParts();
            }
        }

        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; LayoutParts(); }
        }

        public long BoxWidthHours
        {
            get { return m_BoxWidthHours; }
            set { m_BoxWidthHours = value; LayoutParts(); }
        }

        public long BoxWidthMinutes
        {
            get { return m_BoxWidthMinutes; }
            set { m_BoxWidthMinutes = value; LayoutParts(); }
        }

        public long BoxWidthSeconds
        {
            get { return m_BoxWidthSeconds; }
            set { m_BoxWidthSeconds = value; LayoutParts(); }
        }

        /// <summary>
        /// The width of the Clear button, unless ButtonWidthAutoSize fits it to its text.
        /// </summary>
        public int ButtonWidth
        {
            get { return m_ButtonWidth; }
            set { m_ButtonWidth = value; LayoutParts(); }
        }

        public bool ButtonWidthAutoSize
        {
            get { return m_ButtonWidthAutoSize; }
            set { m_ButtonWidthAutoSize = value; LayoutParts(); }
        }

        /// <summary>
        /// Limits and the time set between BeginInit and EndInit are applied together at EndInit.
        /// </summary>
        public void BeginInit()
        {
            m_Initializing = true;
        }

        public void EndInit()
        {
            m_Initializing = false;
            LayoutParts();
            ShowTime(m_Time, m_IsEmpty);
        }

        private void LimitsChanged()
        {
            if (m_Initializing)
            {
                return;
            }

            LayoutParts();
            ShowTime(m_Time, m_IsEmpty);
        }

        /// <summary>
        /// Splits TheTime into the boxes shown (each keeps within its limits), then takes the time
        /// back from them.
        /// </summary>
        private void ShowTime(TimeSpan TheTime, bool TheIsEmpty)
        {
            m_Showing = true;

            decimal Seconds = (decimal)TheTime.Ticks / TimeSpan.TicksPerSecond;
            decimal Hours = 0;
            decimal Minutes = 0;
            if (HoursShown)
            {
                Hours = Math.Floor(Seconds / 3600);
                Seconds -= Hours * 3600;
            }

            if (MinutesShown)
            {
                Minutes = Math.Floor(Seconds / 60);
                Seconds -= Minutes * 60;
            }

            decimal Scale = (decimal)Math.Pow(10, nsSeconds.DecimalPlaces);
            Seconds = Math.Truncate(Seconds * Scale) / Scale;

            nsHours.Value = Hours;
            nsMinutes.Value = Minutes;
            nsSeconds.Value = Seconds;
            nsHours.IsEmpty = TheIsEmpty;
            nsMinutes.IsEmpty = TheIsEmpty;
            nsSeconds.IsEmpty = TheIsEmpty;

            m_Showing = false;

            TakeBoxes();
        }

        private void TakeBoxes()
        {
            TimeSpan oTime = TimeFromBoxes();
            bool IsEmptyNow = nsSeconds.IsEmpty;

            bool Changed = oTime != m_Time || IsEmptyNow != m_IsEmpty;
            m_Time = oTime;
            m_IsEmpty = IsEmptyNow;

            if (Changed)
            {
                TimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A box the user blanks empties the whole time; a number typed into an empty time fills
        /// the other boxes again.
        /// </summary>
        private void Box_ValueChanged(object sender, EventArgs e)
        {
            if (m_Showing || m_Initializing)
            {
                return;
            }

            ShowTime(TimeFromBoxes(), ((NumberSelect)sender).IsEmpty);
        }

        private TimeSpan TimeFromBoxes()
        {
            decimal Seconds = nsSeconds.Value;
            if (MinutesShown)
            {
                Seconds += nsMinutes.Value * 60;
            }

            if (HoursShown)
            {
                Seconds += nsHours.Value * 3600;
            }

            return new TimeSpan((long)(Seconds * TimeSpan.TicksPerSecond));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            IsEmpty = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (btnClear == null || m_Initializing)
            {
                return;
            }

            int iHeight = Height;
            int iLeft = (int)m_LabelWidth;
            lblTime.SetBounds(0, 0, iLeft, iHeight);
            lblTime.Visible = m_LabelWidth > 0;

            iLeft = PlaceBox(nsHours, lblHoursSeparator, HoursShown, (int)m_BoxWidthHours, iLeft, iHeight);
            iLeft = PlaceBox(nsMinutes, lblMinutesSeparator, MinutesShown, (int)m_BoxWidthMinutes, iLeft, iHeight);
            nsSeconds.BoxWidth = (int)m_BoxWidthSeconds;
            nsSeconds.SetBounds(iLeft, 0, (int)m_BoxWidthSeconds + 18, iHeight);
            iLeft += (int)m_BoxWidthSeconds + 18 + 3;

            btnClear.Place(m_ShowClearButton && m_CanClear, iLeft, iHeight, m_ButtonWidth, m_ButtonWidthAutoSize);
        }

        private static int PlaceBox(NumberSelect TheBox, Label TheSeparator, bool IsShown, int TheBoxWidth, int TheLeft, int TheHeight)
        {
            TheBox.Visible = IsShown;
            TheSeparator.Visible = IsShown;
            if (!IsShown)
            {
                return TheLeft;
            }

            TheBox.BoxWidth = TheBoxWidth;
            TheBox.SetBounds(TheLeft, 0, TheBoxWidth + 18, TheHeight);
            TheLeft += TheBoxWidth + 18;
            TheSeparator.SetBounds(TheLeft, 0, 8, TheHeight);
            return TheLeft + 8;
        }
    }
}
