/*
 * Handles the editing events of a camera settings form. Schedule buttons open a ScheduleCopyForm
 * dialog and copy one day's time windows onto the days the user ticks. One handler enables or
 * disables the frame-rate, image and motion controls to suit the chosen video format and camera
 * make. The activityBox handlers share state: MouseDown records the press point and an
 * even-rounded start, MouseMove updates a preview rectangle, MouseUp clamps the preview and
 * commits it to rectangles, MouseClick builds selectedRects, and Paint draws them all. Other
 * members pick a notification sound, clamp the image count, raise BitmapEvent and expose the FTP
 * settings as properties backed directly by controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.IO.Compression;
using System.Collections;
using DirectShowLib;
using CustomControls;

namespace CameraViewerPro {
    public partial class CameraForm : System.Windows.Forms.Form {
        /// <summary>
        /// Copies Sunday's recording schedule onto whichever targets the user ticks in a
        /// ScheduleCopyForm dialog. For each target it copies six values: the continuous, motion
        /// and email start and stop times. It then applies Sunday's camera mode. The dialog is
        /// disposed by the using block whether or not anything is copied.
        /// </summary>
        private void copySundaySchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                // Sunday is the source, so its box is pre-ticked and locked to stop the user
                // choosing it as a target.
                scf.SundayBox = true;
                scf.SundayBoxEnabled = false;
                // With no entries in dateBox there is no specific-date schedule to write to, so
                // that target is unticked and locked.
                if (dateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }
                // Nothing is copied unless the dialog returns OK; cancelling leaves every slider
                // as it was.
                if (scf.ShowDialog() == DialogResult.OK) {
                    // Each ticked day is handled independently, so any combination of targets can
                    // be filled in one pass.
                    if (scf.MondayBox == true) {
                        monTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        monTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        monTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        monTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        monTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        monTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        // The mode is read from the Sunday slider with FindCameraMode and applied
                        // with SetCameraMode only after all six times have been assigned.
                        monTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                    if (scf.TuesdayBox == true) {
                        tueTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        tueTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        tueTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        tueTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        tueTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        tueTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        tueTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                    if (scf.WednesdayBox == true) {
                        wedTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        wedTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        wedTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        wedTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        wedTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        wedTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        wedTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                    if (scf.ThursdayBox == true) {
                        thuTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        thuTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        thuTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        thuTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        thuTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        thuTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        thuTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                    if (scf.FridayBox == true) {
                        friTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        friTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        friTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        friTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        friTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        friTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        friTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                    if (scf.SaturdayBox == true) {
                        satTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        satTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        satTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        satTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        satTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        satTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        satTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                    // The specific-date slider is the same kind of target as a weekday. It is only
                    // reachable when dateBox has at least one entry, because of the lock set
                    // above.
                    if (scf.SpecificBox == true) {
                        specTimeSlider.ContinuousStartTime = sunTimeSlider.ContinuousStartTime;
                        specTimeSlider.ContinuousStopTime = sunTimeSlider.ContinuousStopTime;
                        specTimeSlider.MotionStartTime = sunTimeSlider.MotionStartTime;
                        specTimeSlider.MotionStopTime = sunTimeSlider.MotionStopTime;
                        specTimeSlider.EmailStartTime = sunTimeSlider.EmailStartTime;
                        specTimeSlider.EmailStopTime = sunTimeSlider.EmailStopTime;
                        specTimeSlider.SetCameraMode(sunTimeSlider.FindCameraMode());
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the image count within 0 to 10; a typed 12 becomes 10 and -3 becomes 0. Assigning
        /// Value here raises this event again, but the new value is already in range, so the second
        /// call changes nothing and the recursion ends.
        /// </summary>
        private void maxImageCount_ValueChanged(object sender, EventArgs e) {
            if (maxImageCount.Value < 0)
                maxImageCount.Value = 0;
            if (maxImageCount.Value > 10)
                maxImageCount.Value = 10;
        }
        /// <summary>
        /// Recomputes which capture controls are usable whenever the video format changes. Index 0
        /// gets the full set of still-image and motion frame-rate options. Any other index gets a
        /// reduced set that also depends on the camera make index.
        /// </summary>
        private void videoFormat_SelectedIndexChanged(object sender, EventArgs e) {
            // When the format combo is disabled the handler does nothing, so selection changes
            // made while it is disabled leave the dependent controls untouched.
            if (videoFormat.Enabled) {
                // Index 0 is the only format for which the record-image option and the motion
                // frame-rate controls are offered.
                if (videoFormat.SelectedIndex == 0) {
                    frameRateButton.Enabled = true;
                    fpsLabel2.Enabled = true;
                    recImageButton.Enabled = true;
                    secondsLabel2.Enabled = true;
                    // The two radio buttons decide which single input is live: frame rate when
                    // frameRateButton is checked, otherwise the record-image interval.
                    if (frameRateButton.Checked) {
                        frameRateSelect.Enabled = true;
                        recImageSelect.Enabled = false;
                    } else {
                        frameRateSelect.Enabled = false;
                        recImageSelect.Enabled = true;
                    }
                    // The image-quality controls are only touched for make index 6; for other
                    // makes their state is left as it was.
                    if (cameraMake.SelectedIndex == 6) {
                        imageQualityLabel.Enabled = true;
                        imageQuality.Enabled = true;
                    }
                    // The motion frame-rate checkbox itself becomes usable here, and its checked
                    // state decides whether the six motion controls below it are live.
                    motionFrameRateEnabled.Enabled = true;
                    if (motionFrameRateEnabled.Checked) {
                        motionFrameRateButton.Enabled = true;
                        motionRecImageButton.Enabled = true;
                        fpsLabel.Enabled = true;
                        motionFrameRateSelect.Enabled = true;
                        motionRecImageSelect.Enabled = true;
                        secondsLabel.Enabled = true;
                    } else {
                        motionFrameRateButton.Enabled = false;
                        motionRecImageButton.Enabled = false;
                        fpsLabel.Enabled = false;
                        motionFrameRateSelect.Enabled = false;
                        motionRecImageSelect.Enabled = false;
                        secondsLabel.Enabled = false;
                    }
                } else {
                    // The record-image choice is about to be disabled, so the selection is moved
                    // to frame rate first to avoid leaving a checked radio button that cannot be
                    // changed.
                    if (recImageButton.Checked)
                        frameRateButton.Checked = true;
                    // For make indexes 2 and 5 the frame-rate input is disabled too, so neither
                    // rate option is live for those makes on non-zero formats.
                    if (cameraMake.SelectedIndex == 2 || cameraMake.SelectedIndex == 5) {
                        frameRateButton.Enabled = false;
                        frameRateSelect.Enabled = false;
                        fpsLabel2.Enabled = false;
                    } else {
                        frameRateButton.Enabled = true;
                        frameRateSelect.Enabled = true;
                        fpsLabel2.Enabled = true;
                    }
                    // Mirrors the index-0 branch: for make index 6 the image-quality controls are
                    // switched off when the format is not index 0.
                    if (cameraMake.SelectedIndex == 6) {
                        imageQualityLabel.Enabled = false;
                        imageQuality.Enabled = false;
                    }
                    // Whatever the make, non-zero formats lose the record-image interval and every
                    // motion frame-rate control.
                    recImageButton.Enabled = false;
                    recImageSelect.Enabled = false;
                    secondsLabel2.Enabled = false;
                    motionFrameRateEnabled.Enabled = false;
                    motionFrameRateButton.Enabled = false;
                    motionRecImageButton.Enabled = false;
                    fpsLabel.Enabled = false;
                    motionFrameRateSelect.Enabled = false;
                    motionRecImageSelect.Enabled = false;
                    secondsLabel.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Delete removes every selected region from rectangles. Removal matches by value because
        /// Rectangle is a struct with value equality, so the selection needs no references into the
        /// list.
        /// </summary>
        private void activityBox_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                foreach (Rectangle r in selectedRects)
                    rectangles.Remove(r);
                selectedRects.Clear();
            }
            // The box repaints after any key, not only Delete.
            activityBox.Invalidate();
        }
        /// <summary>
        /// WinForms raises MouseClick after MouseUp. By then a drag has already been committed or
        /// rejected, so this handler only treats the event as a selection when the pointer has not
        /// moved since MouseDown stored actualPos.
        /// </summary>
        private void activityBox_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                if (actualPos == new Point(e.X, e.Y)) {
                    bool found = false;
                    // Every stored region under the point is added. Clicking the same spot again
                    // adds the same rectangles to selectedRects a second time.
                    foreach (Rectangle r in rectangles) {
                        if (r.Contains(new Point(e.X, e.Y))) {
                            selectedRects.Add(r);
                            found = true;
                        }
                    }
                    // A click on empty space deselects everything, which is the only way to clear
                    // the selection without deleting.
                    if (!found)
                        selectedRects.Clear();
                }
                activityBox.Invalidate();
            } else
                if (e.Button == MouseButtons.Right) {
                    foreach (Rectangle r in selectedRects)
                        rectangles.Remove(r);
                    selectedRects.Clear();
                    activityBox.Invalidate();
                }
        }
        /// <summary>
        /// actualPos keeps the exact press point for the click test. startPos is rounded down to
        /// even coordinates so stored regions start on a 2-pixel grid; a press at (137, 85) gives
        /// startPos (136, 84).
        /// </summary>
        private void activityBox_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                actualPos = e.Location;
                startPos = new Point((e.X / 2) * 2, (e.Y / 2) * 2);
            }
        }
        /// <summary>
        /// The cross cursor is set on every move, including moves with no button held, because
        /// Cursor.Current is only a temporary setting.
        /// </summary>
        private void activityBox_MouseMove(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Cross;
            if (e.Button == MouseButtons.Left) {
                // The preview runs from the rounded start to the raw pointer position. Dragging
                // left or up gives a negative width or height.
                rectangle = new Rectangle(startPos, new Size(e.X - startPos.X, e.Y - startPos.Y));
                activityBox.Invalidate();
            }
        }
        /// <summary>
        /// Focus moves to the box on entry so that Delete key presses reach activityBox_KeyDown
        /// without an extra click.
        /// </summary>
        private void activityBox_MouseEnter(object sender, EventArgs e) {
            activityBox.Focus();
        }
        /// <summary>
        /// Commits a left-button drag as a new region after clamping it to the box, snapping it to
        /// the 2-pixel grid and checking it against the stored regions.
        /// </summary>
        private void activityBox_MouseUp(object sender, MouseEventArgs e) {
            bool containsRect = false;
            Point p = new Point();
            if (e.Button == MouseButtons.Left) {
                // A preview with a negative size comes from a drag up or to the left. Such a drag
                // returns here without storing anything.
                if (rectangle.Width < 0 || rectangle.Height < 0)
                    return;
                // The end point is clamped to 316 by 236 and otherwise rounded down to even. For
                // example, a release at (400, 100) gives p (316, 100), and one at (151, 300) gives
                // p (150, 236).
                if (e.X > 317 && e.Y > 237) {
                    p.X = 316;
                    p.Y = 236;
                } else
                    if (e.X > 317) {
                        p.X = 316;
                        p.Y = (e.Y / 2) * 2;
                    } else
                        if (e.Y > 237) {
                            p.X = (e.X / 2) * 2;
                            p.Y = 236;
                        } else {
                            p.X = (e.X / 2) * 2;
                            p.Y = (e.Y / 2) * 2;
                        }
                // startPos and p are both even, so the committed width and height are even too. A
                // drag from (136, 84) released at (151, 300) gives a 14 by 152 region.
                rectangle = new Rectangle(startPos, new Size(p.X - startPos.X, p.Y - startPos.Y));
                // A new region that intersects any stored region is dropped entirely and the
                // preview is cleared, so no two stored regions share any area.
                foreach (Rectangle r in rectangles) {
                    if (r.IntersectsWith(rectangle)) {
                        rectangle = new Rectangle(0, 0, 0, 0);
                        return;
                    }
                }
                {
                    // A stored region that already covers the new one blocks the add. Stored
                    // regions that the new one covers are gathered into tempList so they can be
                    // replaced by it.
                    ArrayList tempList = new ArrayList();
                    foreach (Rectangle r in rectangles) {
                        if (r.Contains(rectangle)) {
                            containsRect = true;
                            break;
                        } else
                            if (rectangle.Contains(r))
                                tempList.Add(r);
                    }
                    // The covered regions are removed before the new one is added. This keeps the
                    // removal loop from matching the rectangle that has just been added.
                    if (!containsRect) {
                        foreach (Rectangle r in tempList)
                            rectangles.Remove(r);
                        activityBox.Invalidate();
                        rectangles.Add(rectangle);
                    }
                    // Emptying the preview stops Paint from drawing it and gives the next drag a
                    // clean start.
                    rectangle = new Rectangle(0, 0, 0, 0);
                }
            }
        }
        /// <summary>
        /// Draws the in-progress preview and then every stored region. Each shape gets a 1-pixel
        /// outline and a translucent fill, using alpha 64 of 255.
        /// </summary>
        private void activityBox_Paint(object sender, PaintEventArgs e) {
            if (!rectangle.IsEmpty) {
                e.Graphics.DrawRectangle(new Pen(Color.Red, 1), rectangle);
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(64, 255, 0, 0)), rectangle);
            }
            foreach (Rectangle r in rectangles) {
                // Selected regions are drawn in green and the others in red, so the user can see
                // what Delete or a right click will remove.
                if (selectedRects.Contains(r)) {
                    e.Graphics.DrawRectangle(new Pen(Color.Green, 1), r);
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(64, 0, 255, 0)), r);
                } else {
                    e.Graphics.DrawRectangle(new Pen(Color.Red, 1), r);
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(64, 255, 0, 0)), r);
                }
            }
        }
        /// <summary>
        /// The region box is repainted when the motion tab is shown, so the stored regions appear
        /// without waiting for the next mouse event.
        /// </summary>
        private void tabControlCSRM_Selected(object sender, TabControlEventArgs e) {
            if (tabControlCSRM.SelectedTab == tabMotion)
                activityBox.Invalidate();
        }
        /// <summary>
        /// Removes every stored region at once, whatever is selected.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e) {
            rectangles.Clear();
            activityBox.Invalidate();
        }
        /// <summary>
        /// Raises BitmapEvent with the current cameraDetails and the flag true. Nothing happens
        /// when no handler is attached.
        /// </summary>
        private void normalImageButton_Click(object sender, EventArgs e) {
            if (BitmapEvent != null)
                BitmapEvent(this, new BitmapEventArgs(cameraDetails, true));
        }
        /// <summary>
        /// Same as the normal-image button, but the flag passed to BitmapEvent is false.
        /// </summary>
        private void motionImageButton_Click(object sender, EventArgs e) {
            if (BitmapEvent != null)
                BitmapEvent(this, new BitmapEventArgs(cameraDetails, false));
        }
        /// <summary>
        /// Lets the user pick a WAV file for the notification sound and shows its file name in
        /// soundFileName.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e) {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.AddExtension = true;
            OFD.Filter = "WAV File (*.wav)|*.wav";
            if (OFD.ShowDialog() == DialogResult.OK) {
                // The full path is stored before the name is extracted. If Path.GetFileName
                // throws, soundFilePath still holds the chosen file and the error is shown in a
                // message box.
                soundFilePath = OFD.FileName;
                try {
                    soundFileName.Text = Path.GetFileName(soundFilePath);
                } catch (Exception exc) {
                    MessageBox.Show(exc.Message, "Sound File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void resetButton_Click(object sender, EventArgs e) {
            // Returns to the Notify.wav file in the application's startup folder. The path is
            // built by appending to StartupPath, which has no trailing separator.
            soundFilePath = Application.StartupPath + "\\Notify.wav";
            try {
                soundFileName.Text = Path.GetFileName(soundFilePath);
            } catch (Exception exc) {
                MessageBox.Show(exc.Message, "Sound File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies Monday's FTP upload window onto each target ticked in the dialog. FTP sliders
        /// carry only a StartTime and a StopTime, so this copy has no camera-mode step. The same
        /// pattern follows for each other weekday as source.
        /// </summary>
        private void copyMondayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.MondayBox = true;
                scf.MondayBoxEnabled = false;
                // Specific-date FTP targets depend on ftpDateBox, not dateBox; with no FTP dates
                // that option is unticked and locked.
                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }
                // Copying happens only on OK, and each ticked day receives the same two values
                // from the source slider.
                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = monFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = monFtpTimeSlider.StopTime;
                    }
                }
            }
        }
        /// <summary>
        /// Same as the Monday copy, with Tuesday as the locked source and every other day plus the
        /// specific date as possible targets.
        /// </summary>
        private void copyTuesdayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.TuesdayBox = true;
                scf.TuesdayBoxEnabled = false;
                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }
                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = tueFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = tueFtpTimeSlider.StopTime;
                    }
                }
            }
        }
        /// <summary>
        /// Wednesday version of the FTP schedule copy; the Wednesday box is pre-ticked and locked
        /// as the source.
        /// </summary>
        private void copyWednesdayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.WednesdayBox = true;
                scf.WednesdayBoxEnabled = false;
                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }
                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = wedFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = wedFtpTimeSlider.StopTime;
                    }
                }
            }
        }

        /// <summary>
        /// Thursday version of the FTP schedule copy; only the source day and the slider read from
        /// differ from the other weekday handlers.
        /// </summary>
        private void copyThursdayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.ThursdayBox = true;
                scf.ThursdayBoxEnabled = false;

                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }

                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = thuFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = thuFtpTimeSlider.StopTime;
                    }
                }
            }
        }
        /// <summary>
        /// Friday version of the FTP schedule copy, following the same OK-only, tick-by-tick
        /// assignment.
        /// </summary>
        private void copyFridayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.FridayBox = true;
                scf.FridayBoxEnabled = false;

                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }

                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = friFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = friFtpTimeSlider.StopTime;
                    }
                }
            }
        }
        /// <summary>
        /// Saturday version of the FTP schedule copy.
        /// </summary>
        private void copySaturdayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.SaturdayBox = true;
                scf.SaturdayBoxEnabled = false;
                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }
                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = satFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = satFtpTimeSlider.StopTime;
                    }
                }
            }
        }
        /// <summary>
        /// Sunday version of the FTP schedule copy; Monday through Saturday and the specific date
        /// are the possible targets.
        /// </summary>
        private void copySundayFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.SundayBox = true;
                scf.SundayBoxEnabled = false;
                if (ftpDateBox.Items.Count == 0) {
                    scf.SpecificBox = false;
                    scf.SpecificBoxEnabled = false;
                }
                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                    if (scf.SpecificBox == true) {
                        specFtpTimeSlider.StartTime = sunFtpTimeSlider.StartTime;
                        specFtpTimeSlider.StopTime = sunFtpTimeSlider.StopTime;
                    }
                }
            }
        }
        /// <summary>
        /// The specific-date slider is the source here, so its box is locked as ticked. ftpDateBox
        /// is not checked, and all seven weekdays stay available as targets.
        /// </summary>
        private void copySpecificFTPSchedule_Click(object sender, EventArgs e) {
            using (ScheduleCopyForm scf = new ScheduleCopyForm()) {
                scf.SpecificBox = true;
                scf.SpecificBoxEnabled = false;

                if (scf.ShowDialog() == DialogResult.OK) {
                    if (scf.MondayBox == true) {
                        monFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        monFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                    if (scf.TuesdayBox == true) {
                        tueFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        tueFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                    if (scf.WednesdayBox == true) {
                        wedFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        wedFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                    if (scf.ThursdayBox == true) {
                        thuFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        thuFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                    if (scf.FridayBox == true) {
                        friFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        friFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                    if (scf.SaturdayBox == true) {
                        satFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        satFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                    if (scf.SundayBox == true) {
                        sunFtpTimeSlider.StartTime = specFtpTimeSlider.StartTime;
                        sunFtpTimeSlider.StopTime = specFtpTimeSlider.StopTime;
                    }
                }
            }
        }

        /// <summary>
        /// The FTP properties read and write the controls directly, so a get returns the current
        /// on-screen value, including unsaved edits. Setting Checked through these setters raises
        /// the controls' normal change events.
        /// </summary>
        public bool FtpEnabled {
            get { return ftpEnabled.Checked; }
            set { ftpEnabled.Checked = value; }
        }
        public bool FtpPassive {
            get { return passiveFtpEnabled.Checked; }
            set { passiveFtpEnabled.Checked = value; }
        }
        public string FtpServerAddress {
            get { return ftpServerAddress.Text; }
            set { ftpServerAddress.Text = value; }
        }
        public string FtpUsername {
            get { return ftpUsername.Text; }
            set { ftpUsername.Text = value; }
        }
        /// <summary>
        /// The password is held only in the text box's Text, and this property returns and sets it
        /// as plain text.
        /// </summary>
        public string FtpPassword {
            get { return ftpPassword.Text; }
            set { ftpPassword.Text = value; }
        }
        public string ServerUploadFolder {
            get { return serverUploadFolder.Text; }
            set { serverUploadFolder.Text = value; }
        }
        /// <summary>
        /// The port is passed through as raw text. No parsing or range check happens here, so any
        /// caller that needs a number must convert it itself.
        /// </summary>
        public string FtpPort {
            get { return ftpPort.Text; }
            set { ftpPort.Text = value; }
        }
    }
}
