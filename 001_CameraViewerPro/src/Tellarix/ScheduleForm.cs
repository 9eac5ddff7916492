/*
 * Copies one day's recording schedule onto other days that the user picks in a ScheduleCopyForm
 * dialog. Each handler treats its own day's slider as the source, checks and locks that day's box
 * in the dialog, and turns off and locks the specific-date box when dateBox lists no entries. If
 * the dialog returns OK, each checked target slider receives the source's continuous, motion and
 * email start and stop times, then the source's camera mode through
 * SetCameraMode(FindCameraMode()). The handlers share only the form's sliders and dateBox. A
 * dialog closed any other way leaves every slider unchanged.
 */
using System;
using System.Windows.Forms;

namespace CameraViewerPro {
	public partial class CameraForm : Form {
		/// <summary>
		/// Uses monTimeSlider as the source. The handler reads this slider but never writes to it,
		/// so every target gets the same values however many boxes are checked.
		/// </summary>
		void copyMondaySchedule_Click(System.Object sender, System.EventArgs e)
		{
			// The using block disposes the dialog when the handler exits. A form shown with
			// ShowDialog is only hidden when it closes, so without this each click would leave a
			// dialog that is never disposed.
			using (ScheduleCopyForm f = new ScheduleCopyForm()) {
				// Checking the Monday box and then disabling it marks Monday as the source and
				// stops the user from clearing it. No branch below reads MondayBox, so Monday is
				// never copied onto itself.
				f.MondayBox = true;
				f.MondayBoxEnabled = false;

				// With an empty dateBox there is no specific date to copy to, so the box is forced
				// off and locked. For example, with zero items SpecificBox still reads false after
				// OK, and the last branch is skipped.
				if (dateBox.Items.Count == 0) {
					f.SpecificBox = false;
					f.SpecificBoxEnabled = false;
				}

				// Any result other than OK, such as cancelling or closing the window, skips every
				// branch and leaves all sliders as they were.
				if (f.ShowDialog() == DialogResult.OK) {
					// Each target day has its own branch, and the branches do not depend on one
					// another. Checking Tuesday and Friday copies Monday to those two sliders and
					// leaves the others untouched.
					if (f.TuesdayBox) {
						// Times are copied as start and stop pairs for the continuous, motion and
						// email windows. After these six assignments the target's three windows
						// match Monday's exactly.
						tueTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						tueTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						tueTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						tueTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						tueTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						tueTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						// The mode is applied only after all six times have been copied.
						// FindCameraMode is called on the source again for each target instead of
						// being read once.
						tueTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
					if (f.WednesdayBox) {
						wedTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						wedTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						wedTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						wedTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						wedTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						wedTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						wedTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
					if (f.ThursdayBox) {
						thuTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						thuTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						thuTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						thuTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						thuTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						thuTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						thuTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
					if (f.FridayBox) {
						friTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						friTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						friTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						friTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						friTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						friTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						friTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
					if (f.SaturdayBox) {
						satTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						satTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						satTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						satTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						satTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						satTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						satTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
					if (f.SundayBox) {
						sunTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						sunTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						sunTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						sunTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						sunTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						sunTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						sunTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
					// This branch can run only if dateBox had items when the dialog opened and
					// SpecificBox is checked after OK. specTimeSlider then takes Monday's times
					// and mode.
					if (f.SpecificBox) {
						specTimeSlider.ContinuousStartTime = monTimeSlider.ContinuousStartTime;
						specTimeSlider.ContinuousStopTime = monTimeSlider.ContinuousStopTime;
						specTimeSlider.MotionStartTime = monTimeSlider.MotionStartTime;
						specTimeSlider.MotionStopTime = monTimeSlider.MotionStopTime;
						specTimeSlider.EmailStartTime = monTimeSlider.EmailStartTime;
						specTimeSlider.EmailStopTime = monTimeSlider.EmailStopTime;
						// This is the last target of the Monday handler. The specific-date slider
						// is treated exactly like a weekday slider here.
						specTimeSlider.SetCameraMode(monTimeSlider.FindCameraMode());
					}
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the Monday handler but uses tueTimeSlider as the source.
		/// Tuesday's box is the locked one, and Monday becomes a possible target.
		/// </summary>
		void copyTuesdaySchedule_Click(System.Object sender, System.EventArgs e)
		{
			// Each click creates a new dialog, so no checkbox state carries over from an earlier
			// copy.
			using (ScheduleCopyForm f = new ScheduleCopyForm()) {
				// Locks Tuesday as the source. The branches below skip TuesdayBox, so
				// tueTimeSlider is only ever read.
				f.TuesdayBox = true;
				f.TuesdayBoxEnabled = false;

				// The same empty-dateBox rule applies to every source day, so a specific-date
				// target is offered only when dates exist.
				if (dateBox.Items.Count == 0) {
					f.SpecificBox = false;
					f.SpecificBoxEnabled = false;
				}

				if (f.ShowDialog() == DialogResult.OK) {
					// Monday now appears as a target, and it is the first branch checked. The
					// order of branches does not change the result, because none of them writes to
					// the source.
					if (f.MondayBox) {
						monTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						monTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						monTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						monTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						monTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						monTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						// The Monday slider takes Tuesday's mode after its times have been set,
						// following the same order as every other branch.
						monTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
					if (f.WednesdayBox) {
						wedTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						wedTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						wedTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						wedTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						wedTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						wedTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						wedTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
					if (f.ThursdayBox) {
						thuTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						thuTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						thuTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						thuTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						thuTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						thuTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						thuTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
					if (f.FridayBox) {
						friTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						friTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						friTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						friTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						friTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						friTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						friTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
					if (f.SaturdayBox) {
						satTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						satTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						satTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						satTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						satTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						satTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						satTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
					if (f.SundayBox) {
						sunTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						sunTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						sunTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						sunTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						sunTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						sunTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						sunTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
					// The specific-date slider takes Tuesday's schedule only when the box was
					// enabled and checked.
					if (f.SpecificBox) {
						specTimeSlider.ContinuousStartTime = tueTimeSlider.ContinuousStartTime;
						specTimeSlider.ContinuousStopTime = tueTimeSlider.ContinuousStopTime;
						specTimeSlider.MotionStartTime = tueTimeSlider.MotionStartTime;
						specTimeSlider.MotionStopTime = tueTimeSlider.MotionStopTime;
						specTimeSlider.EmailStartTime = tueTimeSlider.EmailStartTime;
						specTimeSlider.EmailStopTime = tueTimeSlider.EmailStopTime;
						specTimeSlider.SetCameraMode(tueTimeSlider.FindCameraMode());
					}
				}
			}
		}

		/// <summary>
		/// The Wednesday handler uses wedTimeSlider as the source. The six days other than
		/// Wednesday, plus the specific-date slider, are the possible targets.
		/// </summary>
		void copyWednesdaySchedule_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog is created, set up, shown and disposed entirely within this handler.
			// Nothing from it is kept on the form.
			using (ScheduleCopyForm f = new ScheduleCopyForm()) {
				// Setting WednesdayBox before ShowDialog makes the box appear checked when the
				// dialog opens. Disabling it on the next line keeps it that way.
				f.WednesdayBox = true;
				f.WednesdayBoxEnabled = false;

				// Checks dateBox.Items.Count when the handler runs. Dates added later only affect
				// the next time the dialog is opened.
				if (dateBox.Items.Count == 0) {
					f.SpecificBox = false;
					f.SpecificBoxEnabled = false;
				}

				// Only an OK result reaches the copy branches below.
				if (f.ShowDialog() == DialogResult.OK) {
					// Every checked day is overwritten in full. There is no merging, so Monday's
					// earlier times and mode are replaced entirely by Wednesday's.
					if (f.MondayBox) {
						monTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						monTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						monTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						monTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						monTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						monTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						// The mode is taken from wedTimeSlider at this moment. Wednesday itself is
						// never written, so the value stays the same for each later target.
						monTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
					if (f.TuesdayBox) {
						tueTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						tueTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						tueTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						tueTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						tueTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						tueTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						tueTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
					if (f.ThursdayBox) {
						thuTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						thuTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						thuTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						thuTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						thuTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						thuTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						thuTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
					if (f.FridayBox) {
						friTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						friTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						friTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						friTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						friTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						friTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						friTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
					if (f.SaturdayBox) {
						satTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						satTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						satTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						satTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						satTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						satTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						satTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
					if (f.SundayBox) {
						sunTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						sunTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						sunTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						sunTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						sunTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						sunTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						sunTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
					// With dateBox empty, SpecificBox was forced to false before the dialog
					// opened, so this branch cannot run.
					if (f.SpecificBox) {
						specTimeSlider.ContinuousStartTime = wedTimeSlider.ContinuousStartTime;
						specTimeSlider.ContinuousStopTime = wedTimeSlider.ContinuousStopTime;
						specTimeSlider.MotionStartTime = wedTimeSlider.MotionStartTime;
						specTimeSlider.MotionStopTime = wedTimeSlider.MotionStopTime;
						specTimeSlider.EmailStartTime = wedTimeSlider.EmailStartTime;
						specTimeSlider.EmailStopTime = wedTimeSlider.EmailStopTime;
						specTimeSlider.SetCameraMode(wedTimeSlider.FindCameraMode());
					}
				}
			}
		}

		/// <summary>
		/// The Thursday handler reads thuTimeSlider for every target. Apart from which box is
		/// locked, its flow matches the other handlers.
		/// </summary>
		void copyThursdaySchedule_Click(System.Object sender, System.EventArgs e)
		{
			// Disposing the dialog at the end of the using block also releases its controls once
			// the copy has finished.
			using (ScheduleCopyForm f = new ScheduleCopyForm()) {
				// Locks the source day. ThursdayBox is never read afterwards, so thuTimeSlider is
				// left untouched.
				f.ThursdayBox = true;
				f.ThursdayBoxEnabled = false;

				// Here too, an empty date list disables the specific-date target before the dialog
				// is shown.
				if (dateBox.Items.Count == 0) {
					f.SpecificBox = false;
					f.SpecificBoxEnabled = false;
				}

				// Cancelling leaves all seven target sliders exactly as they were.
				if (f.ShowDialog() == DialogResult.OK) {
					// For example, if Monday and Wednesday are checked, both receive Thursday's
					// six times and its mode, and all other sliders stay the same.
					if (f.MondayBox) {
						monTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						monTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						monTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						monTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						monTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						monTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						monTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
					if (f.TuesdayBox) {
						tueTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						tueTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						tueTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						tueTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						tueTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						tueTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						tueTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
					if (f.WednesdayBox) {
						wedTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						wedTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						wedTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						wedTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						wedTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						wedTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						wedTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
					if (f.FridayBox) {
						friTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						friTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						friTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						friTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						friTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						friTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						friTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
					if (f.SaturdayBox) {
						satTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						satTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						satTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						satTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						satTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						satTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						satTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
					if (f.SundayBox) {
						sunTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						sunTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						sunTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						sunTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						sunTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						sunTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						sunTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
					// The specific-date slider is copied last, after the weekday targets, and gets
					// the same Thursday values as they do.
					if (f.SpecificBox) {
						specTimeSlider.ContinuousStartTime = thuTimeSlider.ContinuousStartTime;
						specTimeSlider.ContinuousStopTime = thuTimeSlider.ContinuousStopTime;
						specTimeSlider.MotionStartTime = thuTimeSlider.MotionStartTime;
						specTimeSlider.MotionStopTime = thuTimeSlider.MotionStopTime;
						specTimeSlider.EmailStartTime = thuTimeSlider.EmailStartTime;
						specTimeSlider.EmailStopTime = thuTimeSlider.EmailStopTime;
						specTimeSlider.SetCameraMode(thuTimeSlider.FindCameraMode());
					}
				}
			}
		}

		/// <summary>
		/// The Friday handler uses friTimeSlider as its source, and the other days plus the
		/// specific-date slider as possible targets.
		/// </summary>
		void copyFridaySchedule_Click(System.Object sender, System.EventArgs e)
		{
			// Each call opens a new modal dialog, so the form waits here until the user closes it.
			using (ScheduleCopyForm f = new ScheduleCopyForm()) {
				// Friday is checked and locked as the source. The branches below cover Monday to
				// Thursday, Saturday, Sunday and the specific-date slider.
				f.FridayBox = true;
				f.FridayBoxEnabled = false;

				// The specific-date box starts off and stays locked only when dateBox has no
				// items. Otherwise the dialog leaves it for the user to set.
				if (dateBox.Items.Count == 0) {
					f.SpecificBox = false;
					f.SpecificBoxEnabled = false;
				}

				// Only OK applies the copy. Any other way of closing the dialog skips all eight
				// branches.
				if (f.ShowDialog() == DialogResult.OK) {
					if (f.MondayBox) {
						monTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						monTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						monTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						monTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						monTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						monTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						monTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
					if (f.TuesdayBox) {
						tueTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						tueTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						tueTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						tueTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						tueTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						tueTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						tueTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
					if (f.WednesdayBox) {
						wedTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						wedTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						wedTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						wedTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						wedTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						wedTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						wedTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
					// Thursday is a target here. It receives Friday's three time windows and then
					// Friday's mode.
					if (f.ThursdayBox) {
						thuTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						thuTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						thuTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						thuTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						thuTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						thuTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						thuTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
					if (f.SaturdayBox) {
						satTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						satTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						satTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						satTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						satTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						satTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						satTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
					if (f.SundayBox) {
						sunTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						sunTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						sunTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						sunTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						sunTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						sunTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						sunTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
					// Requires SpecificBox to be checked after OK. That is possible only when
					// dateBox listed at least one date.
					if (f.SpecificBox) {
						specTimeSlider.ContinuousStartTime = friTimeSlider.ContinuousStartTime;
						specTimeSlider.ContinuousStopTime = friTimeSlider.ContinuousStopTime;
						specTimeSlider.MotionStartTime = friTimeSlider.MotionStartTime;
						specTimeSlider.MotionStopTime = friTimeSlider.MotionStopTime;
						specTimeSlider.EmailStartTime = friTimeSlider.EmailStartTime;
						specTimeSlider.EmailStopTime = friTimeSlider.EmailStopTime;
						// The mode is applied last in this branch as well, so the specific-date
						// slider ends with Friday's full schedule.
						specTimeSlider.SetCameraMode(friTimeSlider.FindCameraMode());
					}
				}
			}
		}

		/// <summary>
		/// The Saturday handler uses satTimeSlider as its source. Monday to Friday, Sunday and the
		/// specific-date slider can all be targets.
		/// </summary>
		void copySaturdaySchedule_Click(System.Object sender, System.EventArgs e)
		{
			// The using statement disposes the dialog even if one of the slider assignments below
			// throws.
			using (ScheduleCopyForm f = new ScheduleCopyForm()) {
				// Saturday's box is forced on and disabled, so the user cannot uncheck it or set
				// it to a different state.
				f.SaturdayBox = true;
				f.SaturdayBoxEnabled = false;

				// This is the same guard as in every handler: with no dates listed, the
				// specific-date box stays off and cannot be changed.
				if (dateBox.Items.Count == 0) {
					f.SpecificBox = false;
					f.SpecificBoxEnabled = false;
				}

				// Copying happens only on OK. Otherwise the handler leaves the using block without
				// changing anything.
				if (f.ShowDialog() == DialogResult.OK) {
					// Each weekday target is overwritten with Saturday's continuous, motion and
					// email windows and its mode, one branch per day.
					if (f.MondayBox) {
						monTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						monTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						monTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						monTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						monTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						monTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						monTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
					if (f.TuesdayBox) {
						tueTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						tueTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						tueTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						tueTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						tueTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						tueTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						tueTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
					if (f.WednesdayBox) {
						wedTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						wedTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						wedTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						wedTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						wedTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						wedTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						wedTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
					if (f.ThursdayBox) {
						thuTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						thuTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						thuTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						thuTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						thuTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						thuTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						thuTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
					if (f.FridayBox) {
						friTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						friTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						friTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						friTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						friTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						friTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						friTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
					// Sunday takes Saturday's values in this handler. The same six-time-then-mode
					// order applies.
					if (f.SundayBox) {
						sunTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						sunTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						sunTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						sunTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						sunTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						sunTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						sunTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
					// The specific-date slider copies Saturday only when that box is enabled and
					// checked.
					if (f.SpecificBox) {
						specTimeSlider.ContinuousStartTime = satTimeSlider.ContinuousStartTime;
						specTimeSlider.ContinuousStopTime = satTimeSlider.ContinuousStopTime;
						specTimeSlider.MotionStartTime = satTimeSlider.MotionStartTime;
						specTimeSlider.MotionStopTime = satTimeSlider.MotionStopTime;
						specTimeSlider.EmailStartTime = satTimeSlider.EmailStartTime;
						specTimeSlider.EmailStopTime = satTimeSlider.EmailStopTime;
						// The last assignment of the Saturday handler. After it returns, the
						// dialog is disposed and the sliders keep the copied values.
						specTimeSlider.SetCameraMode(satTimeSlider.FindCameraMode());
					}
				}
			}
		}
	}
}
