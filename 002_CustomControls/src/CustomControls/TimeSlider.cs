/*
 * Shows a 24-hour scale as a ruler with a tick every quarter hour, and lets the user mark time
 * periods on it by dragging with the left mouse button. Each period is kept twice: once as pixel
 * positions, and once as TimeSpans that callers read through StartTime and StopTime. MouseDown
 * appends a new bar and MouseMove drags its stop. MouseUp then merges it with, or erases from, the
 * existing bars, sorts them and converts the pixels back to times. Starting a drag inside an
 * existing bar switches the gesture from adding to erasing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
	[Serializable()]
	public class TimeSlider : UserControl
	{
		const int quartersInDay = 96;
		const int quartersInHour = 4;
		const int minutesInDay = 24*60;

		/// <summary>
		/// Each quarter hour is 6 pixels wide, so the whole day spans 96 * 6 = 576 pixels. Ticks
		/// are 4 to 20 pixels deep for quarters and 0 to 24 for hours.
		/// </summary>
		const int quarterWidth = 6;
		const int quarterStart = 4;
		const int quarterDepth = quarterStart + 16;

		const int hourStart = 0;
		const int hourDepth = 24;

		/// <summary>
		/// These are parallel arrays: index i of all four describes one bar. Every resize goes
		/// through AddBar and RemoveBar, so the lengths stay equal.
		/// </summary>
		private int[] startPos = null;
		private int[] stopPos = null;

		private TimeSpan[] startTime = null;
		private TimeSpan[] stopTime = null;

		private Color backColour;
		private Color barColour;

		private System.ComponentModel.IContainer components = null;

		public Color BarColour
		{
			get { return barColour; }
			set { barColour = value; }
		}

		public TimeSpan[] StartTime
		{
			get { return startTime; }
			set
			{
				TimeSpan[] start = value;
				startPos = new int[start.Length];

				startTime = new TimeSpan[start.Length];

				for (int i = 0; i < start.Length; ++i)
				{
					// Minutes map to pixels as minutes * 576 / 1440. For example, 06:30 is 390
					// minutes, which gives pixel 156.
					startPos[i] = (int)(start[i].TotalMinutes * (quarterWidth *
						quartersInDay) / minutesInDay);

					startTime[i] = start[i];
				}
			}
		}
		/// <summary>
		/// Only this setter repaints, so set StartTime first and StopTime second, with arrays of
		/// equal length.
		/// </summary>
		public TimeSpan[] StopTime
		{
			get { return stopTime; }
			set
			{
				TimeSpan[] stop = value;

				stopPos = new int[stop.Length];
				stopTime = new TimeSpan[stop.Length];

				for (int i = 0; i < stop.Length; ++i)
				{
					stopPos[i] = (int)(stop[i].TotalMinutes * (quarterWidth * quartersInDay) / minutesInDay);

					stopTime[i] = stop[i];
				}

				Invalidate();
			}
		}


		public TimeSlider()
		{
			InitializeComponent();
			
			// The background colour is captured once here and later used to paint the erase
			// preview.
			this.backColour = this.BackColor;
			this.startPos = new int[0];
			this.stopPos = new int[0];
			this.startTime = new TimeSpan[0];
			this.stopTime = new TimeSpan[0];

			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Clears any time period bars that have been set
		/// </summary>
		public void Clear()
		{
			this.startPos = new int[0];
			this.stopPos = new int[0];
			this.startTime = new TimeSpan[0];
			this.stopTime = new TimeSpan[0];
			this.drawBar = true;
			Invalidate();
		}

		private void TimeSlider_Paint(object sender, PaintEventArgs e)
		{
			// The bound is 576 + 6, so a closing tick is drawn at pixel 576 (97 ticks in all).
			// Every fourth tick, at multiples of 24, is drawn as a full-height hour tick.
			for (int i = 0; i < (quartersInDay * quarterWidth) + 6; i += quarterWidth)
			{
				if (i % (quartersInHour * quarterWidth) == 0)
					e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(i, hourStart), new Point(i, hourDepth));
				else
					e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(i, quarterStart), new Point(i, quarterDepth));
			}
			for (int i = 0; i < startPos.Length; ++i)
			{
				// Bars that are still 0/0, or whose stop is not past their start, are skipped.
				// This covers a new bar before the mouse moves right.
				if (startPos[i] != 0 || stopPos[i] != 0)
				{
					if (stopPos[i] > startPos[i])
					{
						// While erasing, the bar being dragged is painted in the background colour
						// with black ticks, which previews the removal.
						if (i == startPos.Length - 1 && !drawBar)
						{
							e.Graphics.FillRectangle(
								new SolidBrush(backColour),
								startPos[i],
								quarterStart,
								stopPos[i] - startPos[i],
								quarterDepth - quarterStart + 1);

							for (int j = startPos[i]; j < stopPos[i] + quarterWidth; j += quarterWidth)
								e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(j, quarterStart), new Point(j, quarterDepth));
						}
						else
						{
							e.Graphics.FillRectangle(
								new SolidBrush(barColour),
								startPos[i],
								quarterStart,
								stopPos[i] - startPos[i],
								quarterDepth - quarterStart + 1);

							for (int j = startPos[i]; j < stopPos[i] + quarterWidth; j += quarterWidth)
								e.Graphics.DrawLine(new Pen(Color.White, 1), new Point(j, quarterStart), new Point(j, quarterDepth));
						}
					}
				}
			}
		}

		/// <summary>
		/// This is true while the current drag adds a bar. It is false when the drag began inside
		/// an existing bar and so erases.
		/// </summary>
		private bool drawBar = true;
		private void TimeSlider_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				AddBar();

				// The click is snapped down to the quarter grid and clamped to the end of the day.
				// For example, X = 100 gives 100 / 6 * 6 = 96.
				startPos[startPos.Length - 1] = e.X / quarterWidth * quarterWidth;

				if (startPos[startPos.Length - 1] > quarterWidth * quartersInDay)
					startPos[startPos.Length - 1] = quarterWidth * quartersInDay;

				drawBar = true;

				// The check spans half-open ranges [start, stop). The new bar's own stop is still
				// 0 at this point, so it never matches itself.
				for (int i = 0; i < startPos.Length; ++i)
				{
					if (startPos[startPos.Length - 1] >= startPos[i] && startPos[startPos.Length - 1] < stopPos[i])
					{
						drawBar = false;
						break;
					}
				}
			}
		}

		private void TimeSlider_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				stopPos[stopPos.Length - 1] = e.X / quarterWidth * quarterWidth;

				if (stopPos[stopPos.Length - 1] > quarterWidth * quartersInDay)
					stopPos[stopPos.Length - 1] = quarterWidth * quartersInDay;

				Invalidate();
			}
		}

		private void TimeSlider_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				stopPos[stopPos.Length - 1] = e.X / quarterWidth * quarterWidth;

				// A click without a drag, or a drag to the left, drops the new bar and returns
				// before the sort and time recompute.
				if (stopPos[stopPos.Length - 1] <= startPos[startPos.Length - 1])
				{
					RemoveBar(startPos.Length - 1);

					return;
				}
				if (stopPos[stopPos.Length - 1] > quarterWidth * quartersInDay)
					stopPos[stopPos.Length - 1] = quarterWidth * quartersInDay;

				// Each existing bar that the new range fully covers is removed. Setting x to -1
				// restarts the scan at 0, because the removal shifted the later indices down.
				for (int x = 0; x < startPos.Length - 1; ++x)
				{
					if (startPos[startPos.Length - 1] <= startPos[x] && stopPos[stopPos.Length - 1] >= stopPos[x])
					{
						try
						{
							RemoveBar(x);
							x = -1;
							continue;
						}
						catch (ArgumentOutOfRangeException ex)
						{
							throw ex;
						}
					}
				}
				if (drawBar)
				{
					// A bar ending exactly where the new one starts is merged into it. For
					// example, an existing [60,120] and a new [120,180] become [60,180].
					for (int j = 0; j < startPos.Length - 1; ++j)
					{
						if (startPos[startPos.Length - 1] == stopPos[j])
						{
							startPos[startPos.Length - 1] = startPos[j];
							try
							{
								RemoveBar(j);
							}
							catch(ArgumentOutOfRangeException ex)
							{
								throw ex;
							}

							break;
						}
					}
					// A bar containing the new stop is merged by extending the new bar's stop to
					// that bar's stop. Only the first match is merged.
					for (int j = 0; j < startPos.Length - 1; ++j)
					{
						if (stopPos[stopPos.Length - 1] >= startPos[j] && stopPos[stopPos.Length - 1] <= stopPos[j])
						{
							stopPos[stopPos.Length - 1] = stopPos[j];
							try
							{
								RemoveBar(j);
							}
							catch(ArgumentOutOfRangeException ex)
							{
								throw ex;
							}
							
							break;
						}
					}
				}
				else
				{
					int i = 0;
					bool startInside = false;
					bool stopInside = false;
					bool removeNew = true;
					drawBar = true;

					// Bar i contains the erase start in [start, stop), and bar j contains the
					// erase stop in (start, stop].
					for (i = 0; i < startPos.Length - 1; ++i)
					{
						if (startPos[startPos.Length - 1] >= startPos[i] && startPos[startPos.Length - 1] < stopPos[i])
						{
							startInside = true;
							break;
						}
					}
					int j = 0;
					for (j = 0; j < startPos.Length - 1; ++j)
					{
						if (stopPos[stopPos.Length - 1] > startPos[j] && stopPos[stopPos.Length - 1] <= stopPos[j])
						{
							stopInside = true;
							break;
						}
					}
					// When both ends fall inside the same bar, a shared edge trims that bar.
					// Otherwise the bar is split: [60,180] erased by [96,120] leaves [60,96] in
					// bar i, and the new entry is reused as [120,180].
					if (j == i && startInside != false && stopInside != false)
					{
						if (startPos[startPos.Length - 1] == startPos[i])
							startPos[i] = stopPos[stopPos.Length - 1];
						else if (stopPos[stopPos.Length - 1] == stopPos[i])
							stopPos[i] = startPos[startPos.Length - 1];
						else
						{
							int temp = stopPos[i];
							stopPos[i] = startPos[startPos.Length - 1];
							startPos[startPos.Length - 1] = stopPos[stopPos.Length - 1];
							stopPos[stopPos.Length - 1] = temp;
							removeNew = false;
						}
					}
					else
					{
						// When the erase range spans different bars, it trims the tail of the bar
						// it starts in and the head of the bar it ends in.
						if (startInside)
							stopPos[i] = startPos[startPos.Length - 1];
						if (stopInside)
							startPos[j] = stopPos[stopPos.Length - 1];
					}
					// The erase range itself is discarded, unless it was reused as the right half
					// of a split.
					if (removeNew)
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
			// The bars are sorted by start pixel, and each stop moves with its start.
			Array.Sort(startPos, stopPos);
			for (int i = 0; i < startPos.Length; ++i)
			{
				// This reverses the pixel scale. Pixel 156 gives 1440 * 156 / 576 = 390 minutes,
				// which is 06:30. Each 6-pixel step is exactly 15 minutes, so the integer division
				// loses nothing on grid positions.
				startTime[i] = TimeSpan.FromMinutes(minutesInDay * startPos[i] / (quartersInDay * quarterWidth));
				stopTime[i] = TimeSpan.FromMinutes(minutesInDay * stopPos[i] / (quartersInDay * quarterWidth));
			}
			Invalidate();
		}

		/// <summary>
		/// The four arrays grow by one and the old entries are copied over. The new last bar starts
		/// as 0/0 with zero times, which callers fill in.
		/// </summary>
		private void AddBar()
		{
			// Create the new arrays that will fit one more bar
			int[] startTempPos = new int[startPos.Length + 1];
			int[] stopTempPos = new int[stopPos.Length + 1];
			TimeSpan[] startTempTime = new TimeSpan[startTime.Length + 1];
			TimeSpan[] stopTempTime = new TimeSpan[stopTime.Length + 1];

			// Fill the new arrays with the previous arrays times and position values
			for (int i = 0; i < startPos.Length; ++i)
			{
				startTempPos[i] = startPos[i];
				stopTempPos[i] = stopPos[i];
				startTempTime[i] = startTime[i];
				stopTempTime[i] = stopTime[i];
			}
			
			// Assign the arrays to the new expanded arrays
			startPos = startTempPos;
			stopPos = stopTempPos;
			startTime = startTempTime;
			stopTime = stopTempTime;
		}
		/// <summary>
		/// The four arrays shrink by one. Entries after index move down one place and keep their
		/// order.
		/// </summary>
		private void RemoveBar(int index)
		{
			if (index < 0 || index > startPos.Length)
				throw new ArgumentOutOfRangeException("Index out of range");

			// Create arrays that are smaller
			int[] startTempPos = new int[startPos.Length - 1];
			int[] stopTempPos = new int[stopPos.Length - 1];
			TimeSpan[] startTempTime = new TimeSpan[startTime.Length - 1];
			TimeSpan[] stopTempTime = new TimeSpan[stopTime.Length - 1];

			// Fill the new arrays one value shorter and skip one index
			for (int i = 0; i < startTempPos.Length; ++i)
			{
				if (i < index)
				{
					startTempPos[i] = startPos[i];
					stopTempPos[i] = stopPos[i];
					startTempTime[i] = startTime[i];
					stopTempTime[i] = stopTime[i];
				}
				else
				{
					startTempPos[i] = startPos[i + 1];
					stopTempPos[i] = stopPos[i + 1];
					startTempTime[i] = startTime[i + 1];
					stopTempTime[i] = stopTime[i + 1];
				}
			}

			// Assign the arrays to the new smaller arrays
			startPos = startTempPos;
			stopPos = stopTempPos;
			startTime = startTempTime;
			stopTime = stopTempTime;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "TimeSlider";
			this.Size = new System.Drawing.Size(713, 38);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TimeSlider_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TimeSlider_MouseMove);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TimeSlider_Paint);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeSlider_MouseUp);
			this.ResumeLayout(false);
		}
	}
}
