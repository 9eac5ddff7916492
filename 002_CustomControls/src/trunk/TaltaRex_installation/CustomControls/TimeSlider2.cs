/*
 * Provides a one-day schedule strip where each bar is a time range with a recording mode, drawn at
 * 6 px per quarter hour across 576 px. Bars live in five parallel arrays (pixel start, pixel stop,
 * start time, stop time, mode), which every method indexes together; each mouse edit and each bulk
 * rebuild re-sorts them by start. A left-button drag appends a temporary bar on press, stretches
 * it on move, and on release either merges it into the schedule or, if the press began inside an
 * existing bar, cuts that span out. The three radio buttons choose the mode of new bars. The
 * per-mode properties return filtered views of the arrays, and setting EmailStopTime rebuilds the
 * whole schedule from the six per-mode arrays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    [Serializable]
    public class TimeSlider2 : UserControl
    {
        /// <summary>
        /// Pixel x of each bar's start. Index i here matches index i in stopPos, startTime,
        /// stopTime and cameraMode. During a drag, the last entry is the bar being drawn.
        /// </summary>
        int[] startPos;
        int[] stopPos;
        TimeSpan[] startTime;
        TimeSpan[] stopTime;
        CameraMode[] cameraMode;
        const int quartersInDay = 96;
        const int quartersInHour = 4;
        const int minutesInDay = 1440;
        /// <summary>
        /// Each quarter hour is 6 px, so the 96 quarters of a day span 576 px and one pixel is 2.5
        /// minutes.
        /// </summary>
        const int quarterWidth = 6;
        /// <summary>
        /// Quarter ticks and bars span y 4 to 20, while hour ticks span y 0 to 24, so hour ticks
        /// stick out above and below.
        /// </summary>
        const int quarterStart = 4;
        const int quarterDepth = quarterStart + 16;
        const int hourStart = 0;
        const int hourDepth = quarterStart + 20;

        /// <summary>
        /// Background colour taken at construction; the erase preview is filled with it.
        /// </summary>
        Color backColour;
        Color continuousBarColour;
        Color motionBarColour;
        Color emailBarColour;

        /// <summary>
        /// Per-mode caches. The getters overwrite them with filtered views, the setters store what
        /// they are given, and the EmailStopTime setter reads all six to rebuild the schedule.
        /// </summary>
        TimeSpan[] continuousStartTime;
        TimeSpan[] continuousStopTime;
        TimeSpan[] motionStartTime;
        TimeSpan[] motionStopTime;
        TimeSpan[] emailStartTime;
        TimeSpan[] emailStopTime;

        IContainer components;
        /// <summary>
        /// The three radio buttons pick the mode given to each new bar; FindCameraMode reads them.
        /// </summary>
        RadioButton continuousButton;
        RadioButton motionButton;
        RadioButton emailButton;

        public Color ContinuousBarColour
        {
            get
            {
                return continuousBarColour;
            }
            set
            {
                continuousBarColour = value;
            }
        }

        public Color MotionBarColour
        {
            get
            {
                return motionBarColour;
            }
            set
            {
                motionBarColour = value;
            }
        }

        public Color EmailBarColour
        {
            get
            {
                return emailBarColour;
            }
            set
            {
                emailBarColour = value;
            }
        }

        public CameraMode[] Mode
        {
            get
            {
                // Returns the live array, so a caller that changes its elements changes the
                // schedule directly.
                return cameraMode;
            }
            set
            {
                // Copies element by element, so later changes to the caller's array do not reach
                // the schedule. No repaint is requested. Painting reads cameraMode at every
                // startPos index, so the length has to match StartTime.
                CameraMode[] tmpMode = value;
                cameraMode = new CameraMode[tmpMode.Length];
                for (int i = 0; i < tmpMode.Length; i++)
                {
                    cameraMode[i] = tmpMode[i];
                }
            }
        }

        public TimeSpan[] StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                TimeSpan[] tmpTime = value;
                startPos = new int[tmpTime.Length];
                startTime = new TimeSpan[tmpTime.Length];
                for (int cnt = 0; cnt < tmpTime.Length; cnt++)
                {
                    // Minutes are converted to pixels as minutes × 576 / 1440. For example, 06:00
                    // (360 minutes) gives 144. This setter asks for no repaint; the StopTime
                    // setter does. Painting reads stopPos at every startPos index, so both setters
                    // need arrays of the same length.
                    startPos[cnt] = (int)((tmpTime[cnt].TotalMinutes * (quarterWidth * quartersInDay)) / minutesInDay);
                    startTime[cnt] = tmpTime[cnt];
                }
            }
        }

        public TimeSpan[] StopTime
        {
            get
            {
                return stopTime;
            }
            set
            {
                TimeSpan[] tmpTime = value;
                stopPos = new int[tmpTime.Length];
                stopTime = new TimeSpan[tmpTime.Length];
                for (int cnt = 0; cnt < tmpTime.Length; cnt++)
                {
                    // Same conversion, truncated. For example, 23:59 (1439 minutes) gives 575.6,
                    // which is stored as 575.
                    stopPos[cnt] = (int)((tmpTime[cnt].TotalMinutes * (quarterWidth * quartersInDay)) / minutesInDay);
                    stopTime[cnt] = tmpTime[cnt];
                }
                Invalidate();
            }
        }

        public TimeSpan[] ContinuousStartTime
        {
            get
            {
                // The first pass counts matching entries to size the result. The second pass
                // copies their start times in schedule order.
                int counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Continuous)
                    {
                        counter++;
                    }
                }
                // With no continuous entries this is an empty array, not null. It is also kept in
                // the cache field that the EmailStopTime setter reads.
                continuousStartTime = new TimeSpan[counter];
                counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Continuous)
                    {
                        continuousStartTime[counter] = startTime[cnt];
                        counter++;
                    }
                }
                return continuousStartTime;
            }
            set
            {
                continuousStartTime = value;
            }
        }

        public TimeSpan[] ContinuousStopTime
        {
            get
            {
                // Same two-pass filter as the start times, copying stop times of continuous
                // entries so index i matches ContinuousStartTime[i].
                int counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Continuous)
                    {
                        counter++;
                    }
                }
                continuousStopTime = new TimeSpan[counter];
                counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Continuous)
                    {
                        continuousStopTime[counter] = stopTime[cnt];
                        counter++;
                    }
                }

                return continuousStopTime;
            }
            set
            {
                continuousStopTime = value;
            }
        }

        public TimeSpan[] MotionStartTime
        {
            get
            {
                // Same two-pass filter, selecting entries whose mode is Motion.
                int counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Motion)
                    {
                        counter++;
                    }
                }
                motionStartTime = new TimeSpan[counter];
                counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Motion)
                    {
                        motionStartTime[counter] = startTime[cnt];
                        counter++;

                    }
                }
                return motionStartTime;
            }
            set
            {
                motionStartTime = value;
            }
        }

        public TimeSpan[] MotionStopTime
        {
            get
            {
                int counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Motion)
                    {
                        counter++;
                    }
                }
                motionStopTime = new TimeSpan[counter];
                counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.Motion)
                    {
                        motionStopTime[counter] = stopTime[cnt];
                        counter++;
                    }
                }

                return motionStopTime;
            }
            set
            {
                motionStopTime = value;
            }
        }

        public TimeSpan[] EmailStartTime
        {
            get
            {
                // Same two-pass filter, selecting entries whose mode is EMail.
                int counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.EMail)
                    {
                        counter++;
                    }
                }
                emailStartTime = new TimeSpan[counter];
                counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.EMail)
                    {
                        emailStartTime[counter] = startTime[cnt];
                        counter++;
                    }
                }

                return emailStartTime;
            }
            set
            {
                emailStartTime = value;
            }
        }

        public TimeSpan[] EmailStopTime
        {
            get
            {
                int counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.EMail)
                    {
                        counter++;
                    }
                }
                emailStopTime = new TimeSpan[counter];
                counter = 0;
                for (int cnt = 0; cnt < cameraMode.Length; cnt++)
                {
                    if (cameraMode[cnt] == CameraMode.EMail)
                    {
                        emailStopTime[counter] = stopTime[cnt];
                        counter++;
                    }
                }

                return emailStopTime;
            }
            set
            {
                // Unlike the other per-mode setters, this one rebuilds the schedule from all six
                // cached arrays, so it has to be set after the other five. Each stop array is read
                // with its start array's length, so the pairs must have equal lengths.
                emailStopTime = value;

                // Caches never set are still the empty arrays from the constructor and contribute
                // nothing. Entries go continuous first, then motion, then email. For example, 2
                // continuous, 1 motion and 1 email give length 4, with the email entry at index 3
                // before sorting.
                int length = continuousStartTime.Length + motionStartTime.Length + emailStartTime.Length;
                cameraMode = new CameraMode[length];
                startTime = new TimeSpan[length];
                stopTime = new TimeSpan[length];

                for (int cnt = 0; cnt < continuousStartTime.Length; cnt++)
                {
                    cameraMode[cnt] = CameraMode.Continuous;
                    startTime[cnt] = continuousStartTime[cnt];
                    stopTime[cnt] = continuousStopTime[cnt];
                }
                for (int cnt = 0; cnt < motionStartTime.Length; cnt++)
                {
                    cameraMode[cnt + continuousStartTime.Length] = CameraMode.Motion;
                    startTime[cnt + continuousStartTime.Length] = motionStartTime[cnt];
                    stopTime[cnt + continuousStartTime.Length] = motionStopTime[cnt];
                }
                for (int cnt = 0; cnt < emailStartTime.Length; cnt++)
                {

                    cameraMode[cnt + continuousStartTime.Length + motionStartTime.Length] = CameraMode.EMail;
                    startTime[cnt + continuousStartTime.Length + motionStartTime.Length] = emailStartTime[cnt];
                    stopTime[cnt + continuousStartTime.Length + motionStartTime.Length] = emailStopTime[cnt];
                }

                // A copy of the start times is needed as the sort key for cameraMode, because the
                // first Sort reorders startTime itself.
                TimeSpan[] tmpTime = new TimeSpan[startTime.Length];
                for (int cnt = 0; cnt < tmpTime.Length; cnt++)
                {
                    tmpTime[cnt] = startTime[cnt];
                }

                // Array.Sort with two arrays moves the second array's items along with their keys
                // in the first, so each start stays paired with its stop and, through the copied
                // keys, its mode.
                Array.Sort(startTime, stopTime);
                Array.Sort(tmpTime, cameraMode);

                startPos = new int[length];
                stopPos = new int[length];
                
                // Pixel positions are derived from the sorted times, so all five arrays share one
                // order.
                for (int cnt = 0; cnt < length; cnt++)
                {
                    startPos[cnt] = (int)((startTime[cnt].TotalMinutes * (quarterWidth * quartersInDay)) / minutesInDay);
                    stopPos[cnt] = (int)((stopTime[cnt].TotalMinutes * (quarterWidth * quartersInDay)) / minutesInDay);
                }
   
                Invalidate();
            }
        }

        public TimeSlider2()
        {
            InitializeComponent();
            // Captured once, after InitializeComponent. Later BackColor changes do not alter the
            // erase preview colour.
            backColour = BackColor;
            // Empty arrays let painting, the mouse handlers and the per-mode getters run before
            // any schedule is set.
            startPos = new int[0];
            stopPos = new int[0];
            startTime = new TimeSpan[0];
            stopTime = new TimeSpan[0];
            cameraMode = new CameraMode[0];

            continuousStartTime = new TimeSpan[0];
            continuousStopTime = new TimeSpan[0];
            motionStartTime = new TimeSpan[0];
            motionStopTime = new TimeSpan[0];
            emailStartTime = new TimeSpan[0];
            emailStopTime = new TimeSpan[0];

            // Double buffering, with all painting done in WM_PAINT, keeps the strip from
            // flickering while a drag repaints on each mouse move.
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public void Clear()
        {
            // Only the five schedule arrays are emptied. The per-mode caches keep their contents
            // until a getter rebuilds them from the empty schedule.
            startPos = new int[0];
            stopPos = new int[0];
            startTime = new TimeSpan[0];
            stopTime = new TimeSpan[0];
            cameraMode = new CameraMode[0];

            // New bars go back to continuous mode, and the next drag starts in add mode.
            continuousButton.Checked = true;

            drawBar = true;
            Invalidate();
        }

        /// <summary>
        /// True when the current drag adds a bar. MouseDown sets it false when the press lands
        /// inside an existing bar, turning the drag into an erase, and the erase branch of MouseUp
        /// sets it back to true.
        /// </summary>
        bool drawBar = true;

        private void TimeSlider2_Paint(object sender, PaintEventArgs e)
        {

            // One tick every 6 px from 0 to 576 inclusive, 97 ticks in all.
            for (int cnt = 0; cnt <= (quarterWidth * quartersInDay); cnt += quarterWidth)
            {
                // hourDepth is 24, which equals four 6 px quarters, so every fourth tick (x 0, 24,
                // 48, ...) falls on the hour and is drawn taller.
                if (cnt % hourDepth == 0)
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(cnt, hourStart), new Point(cnt, hourDepth));
                }
                else
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(cnt, quarterStart), new Point(cnt, quarterDepth));
                }
            }
            for (int cnt = 0; cnt < startPos.Length; cnt++)
            {
                // A bar at 0–0 is skipped, as is one whose stop is not right of its start, such as
                // a drag still at or left of its press point.
                if (startPos[cnt] != 0 || stopPos[cnt] != 0)
                {
                    if (stopPos[cnt] > startPos[cnt])
                    {
                        // During an erase drag, the last bar is painted in the background colour
                        // with black ticks, previewing the gap it will cut.
                        if (cnt == startPos.Length - 1 && !drawBar)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(backColour), startPos[cnt], quarterStart, stopPos[cnt] - startPos[cnt], quarterDepth - quarterStart + 1);

                            for (int cnt2 = startPos[cnt]; cnt2 < stopPos[cnt] + quarterWidth; cnt2 += quarterWidth)
                            {
                                e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(cnt2, quarterStart), new Point(cnt2, quarterDepth));
                            }
                        }
                        else
                        {
                            // Otherwise the fill follows the bar's mode, and any mode other than
                            // the first two is filled in the email colour.
                            if (cameraMode[cnt] == CameraMode.Continuous)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(continuousBarColour), startPos[cnt], quarterStart, stopPos[cnt] - startPos[cnt], quarterDepth - quarterStart + 1);
                            }
                            else if (cameraMode[cnt] == CameraMode.Motion)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(motionBarColour), startPos[cnt], quarterStart, stopPos[cnt] - startPos[cnt], quarterDepth - quarterStart + 1);
                            }
                            else
                            {
                                e.Graphics.FillRectangle(new SolidBrush(emailBarColour), startPos[cnt], quarterStart, stopPos[cnt] - startPos[cnt], quarterDepth - quarterStart + 1);
                            }
                            // White ticks over the bar run up to stop + 6, exclusive, so the tick
                            // on the stop edge is drawn. For example, 96 to 144 draws at 96, 102,
                            // ..., 144.
                            for (int cnt2 = startPos[cnt]; cnt2 < stopPos[cnt] + quarterWidth; cnt2 += quarterWidth)
                            {
                                e.Graphics.DrawLine(new Pen(Color.White, 1), new Point(cnt2, quarterStart), new Point(cnt2, quarterDepth));
                            }
                        }

                    }
                }
            }
        }

        private void TimeSlider2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Appends a zero-length bar whose mode comes from the radio buttons; MouseMove and
                // MouseUp then work on this last entry.
                AddBar();
                // Snaps down to a quarter boundary and clamps to the end of the day. For example,
                // x 100 gives 96, which is 04:00.
                startPos[startPos.Length - 1] = (e.X / quarterWidth) * quarterWidth;
                if (startPos[startPos.Length - 1] > (quarterWidth * quartersInDay))
                {
                    startPos[startPos.Length - 1] = (quarterWidth * quartersInDay);
                }
                drawBar = true;
                // A press inside any bar's half-open range [start, stop) turns the drag into an
                // erase. The new bar never matches itself, since its stop is still 0.
                for (int cnt = 0; cnt < startPos.Length; cnt++)
                {
                    if (startPos[startPos.Length - 1] >= startPos[cnt] && startPos[startPos.Length - 1] < stopPos[cnt])
                    {
                        drawBar = false;
                    }
                }
            }
        }

        private void TimeSlider2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Snaps and clamps the dragged stop like the start, then repaints so the bar
                // follows the mouse.
                stopPos[stopPos.Length - 1] = (e.X / quarterWidth) * quarterWidth;
                if (stopPos[stopPos.Length - 1] > (quarterWidth * quartersInDay))
                {
                    stopPos[stopPos.Length - 1] = (quarterWidth * quartersInDay);
                }
                Invalidate();
            }
        }

        private void TimeSlider2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                stopPos[stopPos.Length - 1] = (e.X / quarterWidth) * quarterWidth;

                // A release at or left of the press point discards the new bar and returns before
                // the re-sort and time update below.
                if (stopPos[stopPos.Length - 1] <= startPos[startPos.Length - 1])
                {

                    RemoveBar(startPos.Length - 1);
                    return;
                }
                else
                {
                    if (stopPos[stopPos.Length - 1] > (quarterWidth * quartersInDay))
                    {
                        stopPos[stopPos.Length - 1] = (quarterWidth * quartersInDay);
                    }
                    // Removes each earlier bar that the new range fully covers. Removal shifts
                    // later entries down, so the scan restarts from 0. The new bar stays last,
                    // because only lower indexes are removed.
                    int index = 0;
                    while (index < startPos.Length - 1)
                    {
                        if (startPos[startPos.Length - 1] <= startPos[index] && stopPos[stopPos.Length - 1] >= stopPos[index])
                        {
                            try
                            {
                                RemoveBar(index);
                            }
                            catch (ArgumentOutOfRangeException ex)
                            {
                                throw ex;
                            }
                            index = 0;
                        }
                        else
                        {
                            index++;
                        }
                    }

                    // Add mode: the new bar's start lies outside every bar, so only joins at its
                    // ends and the bar holding its stop need handling.
                    if (drawBar)
                    {
                        // A same-mode bar ending exactly where the new one starts is absorbed. For
                        // example, continuous 0–96 plus a new continuous 96–144 becomes one bar,
                        // 0–144.
                        for (int cnt = 0; cnt < startPos.Length - 1; cnt++)
                        {
                            if (startPos[startPos.Length - 1] == stopPos[cnt])
                            {

                                if (cameraMode[cameraMode.Length - 1] == cameraMode[cnt])
                                {
                                    startPos[startPos.Length - 1] = startPos[cnt];
                                    try
                                    {
                                        RemoveBar(cnt);
                                    }
                                    catch (ArgumentOutOfRangeException ex)
                                    {
                                        throw ex;
                                    }
                                    break;
                                }
                            }
                        }
                        // The first bar holding the new stop is absorbed if its mode matches;
                        // otherwise its start is pushed to the new stop. For example, a new
                        // continuous 60–180 over a motion bar at 120–240 leaves the motion bar at
                        // 180–240.
                        for (int cnt = 0; cnt < startPos.Length - 1; cnt++)
                        {
                            if (stopPos[stopPos.Length - 1] >= startPos[cnt] && stopPos[stopPos.Length - 1] <= stopPos[cnt])
                            {
                                if (cameraMode[cameraMode.Length - 1] == cameraMode[cnt])
                                {
                                    stopPos[stopPos.Length - 1] = stopPos[cnt];
                                    try
                                    {
                                        RemoveBar(cnt);
                                    }
                                    catch (ArgumentOutOfRangeException ex)
                                    {
                                        throw ex;
                                    }
                                    break;
                                }
                                else
                                {
                                    startPos[cnt] = stopPos[stopPos.Length - 1];
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Erase mode: the new bar only marks the span to cut, and it is removed at
                        // the end unless it becomes the tail of a split.
                        bool startSplit = false;
                        bool stopSplit = false;
                        bool removeTmpBar = true;
                        int splitLocation1;
                        int splitLocation2;
                        drawBar = true;
                        // Finds the bar holding the erase start, using [start, stop).
                        for (splitLocation1 = 0; splitLocation1 < startPos.Length - 1; splitLocation1++)
                        {
                            if (startPos[startPos.Length - 1] >= startPos[splitLocation1] && startPos[startPos.Length - 1] < stopPos[splitLocation1])
                            {
                                startSplit = true;
                                break;
                            }
                        }
                        // Finds the bar holding the erase end, using (start, stop]. If either
                        // search finds nothing, its index ends at the last position, where the new
                        // bar sits.
                        for (splitLocation2 = 0; splitLocation2 < startPos.Length - 1; splitLocation2++)
                        {
                            if (stopPos[stopPos.Length - 1] > startPos[splitLocation2] && stopPos[stopPos.Length - 1] <= stopPos[splitLocation2])
                            {
                                stopSplit = true;
                                break;
                            }
                        }
                        // When both ends fall in the same bar, that bar is trimmed at its front or
                        // at its back, or it is split in two.
                        if (splitLocation2 == splitLocation1 && startSplit != false && stopSplit != false)
                        {
                            if (startPos[startPos.Length - 1] == startPos[splitLocation1])
                            {
                                startPos[splitLocation1] = stopPos[stopPos.Length - 1];
                            }
                            else if (stopPos[stopPos.Length - 1] == stopPos[splitLocation1])
                            {
                                stopPos[splitLocation1] = startPos[startPos.Length - 1];
                            }
                            else
                            {
                                // Split: the old bar keeps the part before the cut, and the
                                // temporary bar is reused as the part after it, taking the old
                                // bar's mode. For example, erasing 96–144 from 0–240 leaves 0–96
                                // and 144–240.
                                int endOfBar = stopPos[splitLocation1];
                                stopPos[splitLocation1] = startPos[startPos.Length - 1];
                                startPos[startPos.Length - 1] = stopPos[stopPos.Length - 1];
                                stopPos[stopPos.Length - 1] = endOfBar;
                                removeTmpBar = false;
                                cameraMode[cameraMode.Length - 1] = cameraMode[splitLocation1];
                            }
                        }
                        else
                        {
                            // When the ends fall in different bars, the bar holding the start
                            // loses its tail and the bar holding the stop loses its head. Bars
                            // wholly between the two were already removed above.
                            if (startSplit)
                            {
                                stopPos[splitLocation1] = startPos[startPos.Length - 1];
                            }
                            if (stopSplit)
                            {
                                startPos[splitLocation2] = stopPos[stopPos.Length - 1];
                            }
                        }
                        if (removeTmpBar)
                        {
                            try
                            {
                                RemoveBar(startPos.Length - 1);
                            }
                            catch (ArgumentOutOfRangeException ex)
                            {
                                throw ex;
                            }
                        }
                    }

                }
            }
            // Runs on every button release, not only the left one. startPos2 is a copy of the
            // keys, so cameraMode can be put in the same order once startPos is sorted.
            int[] startPos2 = new int[startPos.Length];
            for (int cnt = 0; cnt < startPos2.Length; cnt++)
            {
                startPos2[cnt] = startPos[cnt];
            }
            Array.Sort(startPos, stopPos);
            Array.Sort(startPos2, cameraMode);

            for (int cnt = 0; cnt < startPos.Length; cnt++)
            {
                // Times are rebuilt from pixels with integer division, so each 6 px is exactly 15
                // minutes. For example, 96 gives 240 minutes (04:00), and 576 gives 1440, a full
                // day.
                startTime[cnt] = TimeSpan.FromMinutes((minutesInDay * startPos[cnt]) / (quarterWidth * quartersInDay));
                stopTime[cnt] = TimeSpan.FromMinutes((minutesInDay * stopPos[cnt]) / (quarterWidth * quartersInDay));
            }

            Invalidate();
        }

        private void AddBar()
        {
            // Grows all five parallel arrays by one. The copy loop uses startPos.Length for every
            // array, so they must all be the same length. The new last entry has zero positions
            // and times.
            int[] tmpStartPos = new int[startPos.Length + 1];
            int[] tmpStopPos = new int[stopPos.Length + 1];
            TimeSpan[] tmpStartTime = new TimeSpan[startTime.Length + 1];
            TimeSpan[] tmpStopTime = new TimeSpan[stopTime.Length + 1];
            CameraMode[] tmpCameraMode = new CameraMode[this.cameraMode.Length + 1];

            for (int cnt = 0; cnt < startPos.Length; cnt++)
            {
                tmpStartPos[cnt] = startPos[cnt];
                tmpStopPos[cnt] = stopPos[cnt];
                tmpStartTime[cnt] = startTime[cnt];
                tmpStopTime[cnt] = stopTime[cnt];
                tmpCameraMode[cnt] = cameraMode[cnt];
            }
            startPos = tmpStartPos;
            stopPos = tmpStopPos;
            startTime = tmpStartTime;
            stopTime = tmpStopTime;
            cameraMode = tmpCameraMode;
            // The new bar takes whichever mode button is checked at the moment of the press.
            cameraMode[cameraMode.Length - 1] = FindCameraMode();
        }

        private void RemoveBar(int index)
        {
            // A negative index throws ArgumentOutOfRangeException.
            if (index < 0 || index > startPos.Length)
            {
                throw new ArgumentOutOfRangeException("Index out of range");
            }
            int[] tmpStartPos = new int[startPos.Length - 1];
            int[] tmpStopPos = new int[stopPos.Length - 1];
            TimeSpan[] tmpStartTime = new TimeSpan[startTime.Length - 1];
            TimeSpan[] tmpStopTime = new TimeSpan[stopTime.Length - 1];
            CameraMode[] tmpCameraMode = new CameraMode[this.cameraMode.Length - 1];

            // Each array is rebuilt one shorter. Entries before the index are copied as they are,
            // and the rest shift down by one; for example, removing index 1 of 4 moves entries 2
            // and 3 into positions 1 and 2.
            for (int cnt = 0; cnt < tmpStartPos.Length; cnt++)
            {
                if (cnt < index)
                {
                    tmpStartPos[cnt] = startPos[cnt];
                    tmpStopPos[cnt] = stopPos[cnt];
                    tmpStartTime[cnt] = startTime[cnt];
                    tmpStopTime[cnt] = stopTime[cnt];
                    tmpCameraMode[cnt] = cameraMode[cnt];
                }
                else
                {
                    tmpStartPos[cnt] = startPos[cnt + 1];
                    tmpStopPos[cnt] = stopPos[cnt + 1];
                    tmpStartTime[cnt] = startTime[cnt + 1];
                    tmpStopTime[cnt] = stopTime[cnt + 1];
                    tmpCameraMode[cnt] = cameraMode[cnt + 1];
                }
            }
            startPos = tmpStartPos;
            stopPos = tmpStopPos;
            startTime = tmpStartTime;
            stopTime = tmpStopTime;
            cameraMode = tmpCameraMode;
        }

        public CameraMode FindCameraMode()
        {
            // EMail is returned whenever neither of the first two buttons is checked.
            if (continuousButton.Checked)
            {
                return CameraMode.Continuous;
            }
            else if (motionButton.Checked)
            {
                return CameraMode.Motion;
            }
            else return CameraMode.EMail;
        }

        /// <summary>
        /// Sets the radio button to depending on the mode passed in
        /// </summary>
        /// <param name="cameraMode">The mode to set from <see cref="CameraMode"/></param>
        public void SetCameraMode(CameraMode cameraMode)
        {
            // Checking one radio button unchecks its siblings in the same container, so
            // FindCameraMode gives this mode to the next bar drawn.
            if (cameraMode == CameraMode.Continuous)
            {
                continuousButton.Checked = true;
            }
            else if (cameraMode == CameraMode.Motion)
            {
                motionButton.Checked = true;
            }
            else
            {
                emailButton.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when one exists, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            continuousButton = new RadioButton();
            motionButton = new RadioButton();
            emailButton = new RadioButton();
            SuspendLayout();
            // 
            // continuousButton
            // 
            continuousButton.AutoSize = true;
            continuousButton.Checked = true;
            continuousButton.ForeColor = Color.Blue;
            continuousButton.Location = new Point(3, 41);
            continuousButton.Name = "continuousButton";
            continuousButton.Size = new Size(130, 17);
            continuousButton.TabIndex = 0;
            continuousButton.TabStop = true;
            continuousButton.Text = "Continuous Recording";
            continuousButton.UseVisualStyleBackColor = true;
            // 
            // motionButton
            // 
            motionButton.AutoSize = true;
            motionButton.ForeColor = Color.Red;
            motionButton.Location = new Point(3, 64);
            motionButton.Name = "motionButton";
            motionButton.Size = new Size(158, 17);
            motionButton.TabIndex = 1;
            motionButton.Text = "Motion Detection Recording";
            motionButton.UseVisualStyleBackColor = true;
            // 
            // emailButton
            // 
            emailButton.AutoSize = true;
            emailButton.ForeColor = Color.Green;
            emailButton.Location = new Point(3, 87);
            emailButton.Name = "emailButton";
            emailButton.Size = new Size(212, 17);
            emailButton.TabIndex = 2;
            emailButton.Text = "Motion Detection with E-Mail Recording";
            emailButton.UseVisualStyleBackColor = true;
            // 
            // TimeSlider2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(emailButton);
            Controls.Add(motionButton);
            Controls.Add(continuousButton);
            Name = "TimeSlider2";
            Size = new Size(580, 119);
            Paint += new PaintEventHandler(TimeSlider2_Paint);
            MouseMove += new MouseEventHandler(TimeSlider2_MouseMove);
            MouseDown += new MouseEventHandler(TimeSlider2_MouseDown);
            MouseUp += new MouseEventHandler(TimeSlider2_MouseUp);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
