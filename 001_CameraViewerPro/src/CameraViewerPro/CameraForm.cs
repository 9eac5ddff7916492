/*
 * Edits one camera's settings in a dialog, handling the controls for specific-date schedules,
 * device properties, camera type and validation. The date-specific schedules live in two parallel
 * collections, `date` and `schedule`, shown as text in dateBox. A single specTimeSlider edits
 * whichever entry is selected. `oldIndex` records which schedule entry the slider currently holds,
 * so handlers write the slider back to `schedule[oldIndex]` before loading another entry. The
 * property-page path builds a DirectShow source filter for the selected video input device and
 * shows its pages with OleCreatePropertyFrame. Apply runs ValidatingForm, flushes the open slider
 * values and raises ApplyEvent.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using CustomControls;
using DirectShowLib;

namespace CameraViewerPro
{
    public partial class CameraForm : Form
    {
        #region Private Methods
        /// <summary>
        /// Adds the date in specDatePicker as a new specific-date schedule entry. If that date
        /// already exists, it asks the user instead and returns without adding anything. A Yes
        /// answer selects the existing entry and blanks its slider. A No answer leaves everything
        /// as it was.
        /// </summary>
        private void addDate_Click(object sender, EventArgs e)
        {
            int index = 0;
            for (int i = 0; i < date.Length; i++)
            {
                if (date[i] == specDatePicker.Value.Date)
                {
                    string message = "The date " + specDatePicker.Value.ToLongDateString() + " already exists";
                    // The first argument is the message body and `message` is the caption, so the
                    // "already exists" text appears in the title bar.
                    DialogResult result = MessageBox.Show("Do you wish to overwrite this date?", message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    switch (result)
                    {
                        case DialogResult.Yes: 
                            // When the index changes, selecting the entry runs
                            // dateBox_SelectedIndexChanged, which saves the slider into the
                            // previous entry and loads this one. Clear then empties it, which is
                            // the overwrite.
                            dateBox.SelectedIndex = i;
                            specTimeSlider.Clear();
                            break;
                        case DialogResult.No: 
                            break;
                        default: 
                            return;
                    }
                    return;
                }
            }
            // With no entries yet the slider starts disabled and is enabled now. Otherwise the
            // slider's current ranges are saved into the entry it shows before the collections
            // grow and are re-sorted.
            if (dateBox.Items.Count == 0)
                specTimeSlider.Enabled = true;
            else
            {
                schedule[oldIndex].RecStartTime = specTimeSlider.ContinuousStartTime;
                schedule[oldIndex].RecStopTime = specTimeSlider.ContinuousStopTime;
                schedule[oldIndex].AlarmStartTime = specTimeSlider.MotionStartTime;
                schedule[oldIndex].AlarmStopTime = specTimeSlider.MotionStopTime;
                schedule[oldIndex].MailStartTime = specTimeSlider.EmailStartTime;
                schedule[oldIndex].MailStopTime = specTimeSlider.EmailStopTime;
            }
            // Both collections grow together so that index i in `date` and index i in `schedule`
            // keep describing the same day.
            date.Add();
            schedule.Add();
            date[date.Length - 1] = specDatePicker.Value.Date;
            // Array.Sort with a keys array and an items array sorts the dates and moves each
            // schedule along with its date. For example, [Mar 5, Mar 1] with schedules [A, B]
            // becomes [Mar 1, Mar 5] with [B, A].
            Array.Sort(date.SpecDate, schedule.SpecSchedule);
            // Finds where the new date landed after sorting, so the list selection can point at
            // it.
            for (int i = 0; i < date.Length; i++)
            {
                if (date[i] == specDatePicker.Value.Date)
                {
                    index = i;
                    break;
                }
            }
            // The list is rebuilt from `date` so its order matches the sorted collections.
            // Clearing it deselects the list, and the selection handler ignores index -1.
            dateBox.Items.Clear();
            dateBox.BeginUpdate();
            for (int i = 0; i < date.Length; i++)
                dateBox.Items.Add(date[i].ToLongDateString());
            dateBox.EndUpdate();
            // Selecting the new entry runs the selection handler, which sets oldIndex to it. Clear
            // then gives the new date blank ranges.
            dateBox.SelectedIndex = index;
            specTimeSlider.Clear();
        }

        /// <summary>
        /// Removes the selected date. It first moves the selection to a neighbour, so the selection
        /// handler saves the slider and loads the neighbour's ranges before anything is deleted.
        /// </summary>
        private void removeDate_Click(object sender, EventArgs e)
        {
            if (dateBox.Items.Count != 0)
            {
                int selectedIndex = dateBox.SelectedIndex;
                if (dateBox.Items.Count != 1)
                {
                    // The last item moves the selection up and any other item moves it down. For
                    // example, with 3 items: selecting index 2 moves to 1, and selecting index 0
                    // moves to 1.
                    if (dateBox.SelectedIndex == dateBox.Items.Count - 1)
                        dateBox.SelectedIndex -= 1;
                    else
                        dateBox.SelectedIndex += 1;
                }
                else
                {
                    // Removing the only entry leaves nothing to show, so the slider is blanked and
                    // disabled. Selecting -1 makes the handler skip its save and load.
                    specTimeSlider.Clear();
                    specTimeSlider.Enabled = false;
                    dateBox.SelectedIndex = -1;
                }
                
                // The same index is removed from all three collections so `date`, `schedule` and
                // dateBox stay aligned.
                date.RemoveAt(selectedIndex);
                schedule.RemoveAt(selectedIndex);
                dateBox.Items.RemoveAt(selectedIndex);
                // SelectedIndex is read after the removal, so oldIndex matches the neighbour's
                // position in the shrunken list rather than the position it had before.
                if (dateBox.SelectedIndex != -1)
                    oldIndex = dateBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Swaps the slider's contents when the selection changes: it stores the slider into
        /// `schedule[oldIndex]`, loads the newly selected schedule, then updates oldIndex. The
        /// schedule's Rec, Alarm and Mail times map to the slider's Continuous, Motion and Email
        /// ranges. An index of -1 (cleared list or deselection) does nothing, so no entry is
        /// overwritten.
        /// </summary>
        private void dateBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dateBox.SelectedIndex != -1)
            {
                schedule[oldIndex].RecStartTime = specTimeSlider.ContinuousStartTime;
                schedule[oldIndex].RecStopTime = specTimeSlider.ContinuousStopTime;
                schedule[oldIndex].AlarmStartTime = specTimeSlider.MotionStartTime;
                schedule[oldIndex].AlarmStopTime = specTimeSlider.MotionStopTime;
                schedule[oldIndex].MailStartTime = specTimeSlider.EmailStartTime;
                schedule[oldIndex].MailStopTime = specTimeSlider.EmailStopTime;

                int index = dateBox.SelectedIndex;
                specTimeSlider.ContinuousStartTime = schedule[index].RecStartTime;
                specTimeSlider.ContinuousStopTime = schedule[index].RecStopTime;
                specTimeSlider.MotionStartTime = schedule[index].AlarmStartTime;
                specTimeSlider.MotionStopTime = schedule[index].AlarmStopTime;
                specTimeSlider.EmailStartTime = schedule[index].MailStartTime;
                specTimeSlider.EmailStopTime = schedule[index].MailStopTime;
                oldIndex = index;
            }
        }

        /// <summary>
        /// Shows a modal OLE property sheet for the given object, with one tab per property-page
        /// CLSID in the array at lpPageClsID.
        /// </summary>
        [DllImport("oleaut32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int OleCreatePropertyFrame(IntPtr hwndOwner, int x, int y, string lpszCaption, int cObjects,
            [MarshalAs(UnmanagedType.Interface)] ref object ppUnk, int cPages, IntPtr lpPageClsID, int lcid, int dwReserved, IntPtr lpvReserved);

        /// <summary>
        /// Creates a DirectShow source filter for the video input device at `index`, in the order
        /// GetDevicesOfCat returns the devices. The caller passes cameraSelect.SelectedIndex, so
        /// the list order must match this enumeration. An index outside the array throws.
        /// </summary>
        private IBaseFilter ConfigureCamera(int index)
        {
            IBaseFilter device = null;
            IFilterGraph2 graphBuilder = (IFilterGraph2)new FilterGraph();
            DsDevice[] systemDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            DsDevice dev = systemDevices[index];
            // A temporary filter graph is used only to instantiate the filter from the device
            // moniker. The graph is released at once, and the caller owns the returned filter and
            // must release it.
            graphBuilder.AddSourceFilterForMoniker(dev.Mon, null, dev.Name, out device);
            Marshal.ReleaseComObject(graphBuilder);
            return device;
        }

        /// <summary>
        /// Opens the configuration UI for the selected device and does nothing when no camera is
        /// selected. A filter without ISpecifyPropertyPages falls back to the VfW configuration
        /// dialog, if the filter offers one. Otherwise the filter's pages and its first output
        /// pin's pages are merged into one sheet.
        /// </summary>
        private void cameraProperties_Click(object sender, EventArgs e)
        {
            if (cameraSelect.SelectedIndex == -1)
                return;
            IBaseFilter device = ConfigureCamera(cameraSelect.SelectedIndex);
            ISpecifyPropertyPages pPropPages = device as ISpecifyPropertyPages;
            int hr = 0;
            
            if (pPropPages == null)
            {
                IAMVfwCompressDialogs compressDialog = device as IAMVfwCompressDialogs;
                if (compressDialog != null)
                {
                    hr = compressDialog.ShowDialog(VfwCompressDialogs.Config, IntPtr.Zero);
                    DsError.ThrowExceptionForHR(hr);
                }
                // The device is released in this branch whether or not a dialog was shown.
                Marshal.ReleaseComObject(device);    
            }
            else
            {
                FilterInfo filterInfo;
                // The filter name becomes the sheet's caption. QueryFilterInfo can also return a
                // graph reference, which is released at the end.
                hr = device.QueryFilterInfo(out filterInfo);
                DsError.ThrowExceptionForHR(hr);

                DsCAUUID caGUID;
                hr = pPropPages.GetPages(out caGUID);
                DsError.ThrowExceptionForHR(hr);
                
                // The first output pin is checked for its own pages, so pin-level settings appear
                // in the same sheet as the filter's settings.
                IPin pPin = DsFindPin.ByDirection(device, PinDirection.Output, 0);
                ISpecifyPropertyPages pPropPagesPin = pPin as ISpecifyPropertyPages;
                if (pPropPagesPin != null)
                {
                    DsCAUUID caGUIDPin;
                    hr = pPropPagesPin.GetPages(out caGUIDPin);
                    DsError.ThrowExceptionForHR(hr);

                    // GetPages returns CLSIDs in CoTaskMem blocks, so the two lists are copied
                    // byte by byte into one new block and both originals are freed. For example,
                    // with 3 filter pages and 1 pin page, the new block is 4 × 16 = 64 bytes:
                    // bytes 0–47 hold the filter GUIDs and bytes 48–63 hold the pin GUID.
                    if(caGUIDPin.cElems > 0)
                    {
                        int guidSize = Marshal.SizeOf(typeof(Guid));
                        IntPtr ptr = Marshal.AllocCoTaskMem((caGUID.cElems + caGUIDPin.cElems) * guidSize);
                        for (int i = 0; i < (caGUID.cElems * guidSize); i++)
                            Marshal.WriteByte(ptr, i, Marshal.ReadByte(caGUID.pElems, i));
                        for (int i = 0; i < (caGUIDPin.cElems * guidSize); i++)
                            Marshal.WriteByte(ptr, i + (caGUID.cElems * guidSize), Marshal.ReadByte(caGUIDPin.pElems, i));
                        Marshal.FreeCoTaskMem(caGUID.pElems);
                        Marshal.FreeCoTaskMem(caGUIDPin.pElems);
                        // From here on caGUID describes the merged block, so the sheet and the
                        // later free both use it.
                        caGUID.pElems = ptr;
                        caGUID.cElems=caGUID.cElems + caGUIDPin.cElems;
                    }
                }

                // The interop signature takes the objects by ref, so the device is wrapped in a
                // one-element array and its first slot is passed as the single object.
                object[] objs = new object[1];

                objs[0] = device;

                // Passing this form's Handle as owner ties the modal sheet to the dialog. The call
                // returns only when the user closes the sheet.
                hr = OleCreatePropertyFrame(
                    Handle, //hwndOwner
                    0,  //x-position
                    0,  //y-position
                    filterInfo.achName, //dialog caption
                    1,  //objects (interface IUnknown pointers)
                    ref objs[0],  //pointer to objects
                    caGUID.cElems,  // # of property pages
                    caGUID.pElems,  //pointer to property page CLSIDs
                    0,  //locale identifier
                    0,  //reserved
                    IntPtr.Zero //reserved
                    );
                DsError.ThrowExceptionForHR(hr);

                // Frees whichever block caGUID points to, which is either GetPages' original block
                // or the merged one.
                Marshal.FreeCoTaskMem(caGUID.pElems);

                Marshal.ReleaseComObject(pPropPages);
                Marshal.ReleaseComObject(device);

                // Releases the graph reference that QueryFilterInfo returned, when there is one.
                if (filterInfo.pGraph != null)
                    Marshal.ReleaseComObject(filterInfo.pGraph);
            }

        }

        /// <summary>
        /// Switches the form to USB mode. IP settings and image quality are disabled, and the
        /// resolution list is reset to three sizes with 320 x 240 (index 1) selected.
        /// </summary>
        private void usbCamera_Click(object sender, EventArgs e)
        {
            usbCameraSettings.Enabled = true;
            ipCameraSettings.Enabled = false;
            imageQualityLabel.Enabled = false;
            imageQuality.Enabled = false;
            imageResolution.Enabled = true;
            imageResolutionLabel.Enabled = true;
            imageResolution.Items.Clear();
            imageResolution.Items.AddRange(new object[] {"160 x 120",
                                                "320 x 240",
                                                "640 x 480"});
            imageResolution.SelectedIndex = 1;
            
            // Both capture-rate options are available for USB. Only the input that matches the
            // checked radio button is enabled.
            frameRateButton.Enabled = true;
            recImageButton.Enabled = true;
            fpsLabel2.Enabled = true;
            secondsLabel2.Enabled = true;
            if (frameRateButton.Checked == true)
            {
                frameRateSelect.Enabled = true;
                recImageSelect.Enabled = false;
            }
            else
            {
                recImageSelect.Enabled = true;
                frameRateSelect.Enabled = false;
            }

            // The motion-rate controls follow the motionFrameRateEnabled checkbox as a group.
            motionFrameRateEnabled.Enabled = true;
            if (motionFrameRateEnabled.Checked == true)
            {
                motionFrameRateButton.Enabled = true;
                motionRecImageButton.Enabled = true;
                fpsLabel.Enabled = true;
                motionFrameRateSelect.Enabled = true;
                motionRecImageSelect.Enabled = true;
                secondsLabel.Enabled = true;
            }
            else
            {
                motionFrameRateButton.Enabled = false;
                motionRecImageButton.Enabled = false;
                fpsLabel.Enabled = false;
                motionFrameRateSelect.Enabled = false;
                motionRecImageSelect.Enabled = false;
                secondsLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Switches the form to IP mode. Each cameraMake index gets its own resolution list,
        /// default and image-quality availability. An index outside 0–6, including -1, leaves the
        /// list and quality controls as they were.
        /// </summary>
        private void ipCamera_Click(object sender, EventArgs e)
        {
            ipCameraSettings.Enabled = true;
            usbCameraSettings.Enabled = false;
            switch (cameraMake.SelectedIndex)
            {
                // Index 0 offers six sizes and defaults to index 2 (320 x 240), with quality
                // enabled.
                case 0:
                    imageResolution.Items.Clear();
                    imageResolution.Items.AddRange(new object[] {"160 x 120",
                                                        "176 x 144",
                                                        "320 x 240",
                                                        "352 x 288",
                                                        "640 x 480",
                                                        "704 x 576"});
                    imageResolution.SelectedIndex = 2;
                    imageQuality.Enabled = true;
                    imageQualityLabel.Enabled = true;
                    break;
                // Index 1 offers two sizes and defaults to 320 x 240, with quality disabled.
                case 1:
                    imageResolution.Items.Clear();
                    imageResolution.Items.AddRange(new object[] { "320 x 240",
                                                        "640 x 480"});
                    imageResolution.SelectedIndex = 0;
                    imageQuality.Enabled = false;
                    imageQualityLabel.Enabled = false;
                    break;
                // Indexes 2 and 3 offer three sizes with quality disabled. Indexes 4–6 offer the
                // same sizes with quality enabled.
                case 2:
                case 3:
                    imageResolution.Items.Clear();
                    imageResolution.Items.AddRange(new object[] { "160 x 120",
                                                        "320 x 240",
                                                        "640 x 480"});
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = false;
                    imageQualityLabel.Enabled = false;
                    break;
                case 4:
                case 5:
                    imageResolution.Items.Clear();
                    imageResolution.Items.AddRange(new object[] {"160 x 120",
                                                        "320 x 240",
                                                        "640 x 480"});
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = true;
                    imageQualityLabel.Enabled = true;
                    break;
                case 6:
                    imageResolution.Items.Clear();
                    imageResolution.Items.AddRange(new object[] { "160 x 120",
                                                        "320 x 240",
                                                        "640 x 480"});
                    imageResolution.SelectedIndex = 1;
                    imageQuality.Enabled = true;
                    imageQualityLabel.Enabled = true;
                    break;
            }
            // With videoFormat 0, both capture-rate modes stay allowed. The input that doesn't
            // match the checked radio button is disabled, and the motion controls follow their
            // checkbox.
            if (videoFormat.SelectedIndex == 0)
            {
                if (frameRateButton.Checked == true)
                    recImageSelect.Enabled = false;
                else
                    frameRateSelect.Enabled = false;
                
                recImageButton.Enabled = true;
                secondsLabel2.Enabled = true;
                motionFrameRateEnabled.Enabled = true;
                if (motionFrameRateEnabled.Checked == true)
                {
                    motionFrameRateButton.Enabled = true;
                    motionRecImageButton.Enabled = true;
                    fpsLabel.Enabled = true;
                    motionFrameRateSelect.Enabled = true;
                    motionRecImageSelect.Enabled = true;
                    secondsLabel.Enabled = true;
                }
                else
                {
                    motionFrameRateButton.Enabled = false;
                    motionRecImageButton.Enabled = false;
                    fpsLabel.Enabled = false;
                    motionFrameRateSelect.Enabled = false;
                    motionRecImageSelect.Enabled = false;
                    secondsLabel.Enabled = false;
                }
               
            }
            else
            {
                // Other video formats allow only frame-rate capture, so a checked image-interval
                // option is switched to frame rate. The image-interval and all motion-rate
                // controls are disabled.
                if (recImageButton.Checked == true)
                    frameRateButton.Checked = true;

                // For cameraMake 2, frame-rate input is disabled as well, which leaves no
                // capture-rate control enabled in this format.
                if (cameraMake.SelectedIndex == 2)
                {
                    frameRateButton.Enabled = false;
                    frameRateSelect.Enabled = false;
                    fpsLabel2.Enabled = false;
                }
                else
                {
                    frameRateButton.Enabled = true;
                    frameRateSelect.Enabled = true;
                    fpsLabel2.Enabled = true;
                }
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

        /// <summary>
        /// The two capture-rate radio buttons keep exactly one of their two inputs enabled.
        /// </summary>
        private void frameRateButton_Click(object sender, EventArgs e)
        {
            frameRateSelect.Enabled = true;
            recImageSelect.Enabled = false;
        }

        private void recImageButton_Click(object sender, EventArgs e)
        {
            frameRateSelect.Enabled = false;
            recImageSelect.Enabled = true;
        }

        /// <summary>
        /// Keeps the image interval in 1–60. Setting Value here raises ValueChanged again, but the
        /// second pass finds it in range, so it stops.
        /// </summary>
        private void recImageSelect_ValueChanged(object sender, EventArgs e)
        {
            if (recImageSelect.Value < 1)
                recImageSelect.Value = 1;
            if (recImageSelect.Value > 60)
                recImageSelect.Value = 60;
        }

        /// <summary>
        /// Restores thresBar to 40.
        /// </summary>
        private void resetThresButton_Click(object sender, EventArgs e)
        {
            thresBar.Value = 40;
        }

        /// <summary>
        /// Restores motionSenseBar to 80.
        /// </summary>
        private void resetSensButton_Click(object sender, EventArgs e)
        {
            motionSenseBar.Value = 80;
        }

        /// <summary>
        /// Same one-of-two rule as the capture-rate radio buttons, applied to the motion-rate
        /// inputs.
        /// </summary>
        private void motionFrameRateButton_Click(object sender, EventArgs e)
        {
            motionFrameRateSelect.Enabled = true;
            motionRecImageSelect.Enabled = false;
        }

        private void motionRecImageButton_Click(object sender, EventArgs e)
        {
            motionFrameRateSelect.Enabled = false;
            motionRecImageSelect.Enabled = true;
        }

        /// <summary>
        /// Keeps the motion image interval in 1–60, with the same single re-entry as
        /// recImageSelect.
        /// </summary>
        private void motionRecImageSelect_ValueChanged(object sender, EventArgs e)
        {
            if (motionRecImageSelect.Value < 1)
                motionRecImageSelect.Value = 1;
            if (motionRecImageSelect.Value > 60)
                motionRecImageSelect.Value = 60;
        }

        /// <summary>
        /// Turning motion-rate control on enables both radio buttons and the labels, then only the
        /// input matching the checked radio button. Turning it off disables the whole group.
        /// </summary>
        private void motionFrameRateEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (motionFrameRateEnabled.Checked == true)
            {
                motionFrameRateButton.Enabled = true;
                motionRecImageButton.Enabled = true;
                fpsLabel.Enabled = true;
                secondsLabel.Enabled = true;
                if (motionFrameRateButton.Checked == true)
                {
                    motionFrameRateSelect.Enabled = true;
                    motionRecImageSelect.Enabled = false;
                }
                else
                {
                    motionFrameRateSelect.Enabled = false;
                    motionRecImageSelect.Enabled = true;
                }
            }
            else
            {
                motionFrameRateButton.Enabled = false;
                motionRecImageButton.Enabled = false;
                fpsLabel.Enabled = false;
                motionFrameRateSelect.Enabled = false;
                motionRecImageSelect.Enabled = false;
                secondsLabel.Enabled = false;
            }
        }

        private void postMotionRecBar_ValueChanged(object sender, EventArgs e)
        {
            // Each bar step is half a second. For example, Value 7 displays "3.5 seconds", with
            // the format always showing one decimal place.
            postMotionValue.Text = String.Format("Post Motion Recording Time: {0:0.0} seconds", postMotionRecBar.Value * 0.5);
        }

        /// <summary>
        /// Keeps the camera number in 0–8. Setting Value re-raises the event once, with the value
        /// now in range.
        /// </summary>
        private void cameraNumber_ValueChanged(object sender, EventArgs e)
        {
            if (cameraNumber.Value < 0)
                cameraNumber.Value = 0;
            if (cameraNumber.Value > 8)
                cameraNumber.Value = 8;
            
        }

        /// <summary>
        /// Looks up the device path stored for the selected list position among the currently
        /// attached video inputs. On a match it stores the path in devicePath, which ValidatingForm
        /// uses for its duplicate-device check. Without a match, devicePath keeps its previous
        /// value.
        /// </summary>
        private void cameraSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            DsDevice[] devicesOfCat = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            foreach (DsDevice device in devicesOfCat)
            {
                if ((string)devicePathCollection[cameraSelect.SelectedIndex] == device.DevicePath && device.Name != null)
                {
                    devicePath = device.DevicePath;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs every check without stopping early, so each bad field gets its own error marker.
        /// errorTab is overwritten by each failure, and the camera-tab checks run last. When both
        /// tabs have errors, the dialog therefore switches to the Camera tab.
        /// </summary>
        private bool ValidatingForm()
        {
            bool valid = true;
            int errorTab = -1;

            if ((ftpServerAddress.Text != "") && ftpServerAddress.Text != "ftp://" && !Regex.IsMatch(ftpServerAddress.Text, @"^(\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3})|(https?://\S+\.\S+)|(ftp://\S+\.\S+)$"))
            {
                errorProvider.SetError(ftpServerAddress, "The FTP address is invalid");
                valid = false;
                errorTab = 3;
            }

            // A user name longer than 20 characters fails. The FTP password below uses the same
            // limit.
            if (ftpUsername.Text.Length > 20)
            {
                errorProvider.SetError(ftpUsername, "The user name must be less than 20 characters");
                valid = false; ;
                errorTab = 3;
            }

            if (ftpPassword.Text.Length > 20)
            {
                errorProvider.SetError(ftpPassword, "The password must be less than 20 characters");
                valid = false;
                errorTab = 3;
            }

            // The port must be 1 to 5 digits. An empty box fails, and only the digit count is
            // checked, so 99999 passes.
            if (!Regex.IsMatch(ftpPort.Text, @"^\d{1,5}$"))
            {
                errorProvider.SetError(ftpPort, "The port number is invalid");
                valid = false;
                errorTab = 3;
            }

            // The proxy fields allow up to 30 characters, and the proxy port uses the same
            // digit-only pattern.
            if (proxyUsername.Text.Length > 30)
            {
                errorProvider.SetError(proxyUsername, "The user name must be less than 30 characters");
                valid = false; ;
                errorTab = 3;
            }

            if (proxyPassword.Text.Length > 30)
            {
                errorProvider.SetError(proxyPassword, "The password must be less than 30 characters");
                valid = false;
                errorTab = 3;
            }

            if (!Regex.IsMatch(proxyPort.Text, @"^\d{1,5}$"))
            {
                errorProvider.SetError(proxyPort, "The port number is invalid");
                valid = false;
                errorTab = 3;
            }

            // Camera names must be unique across cameras. The entry with this dialog's cameraID is
            // skipped so that the camera's own unchanged name passes.
            foreach (CameraDetails camDetails in cameraDetailsCollection)
            {
                if (camDetails.CameraName == cameraName.Text && camDetails.CameraID != cameraID)
                {
                    errorProvider.SetError(cameraName, "The camera name: " + cameraName.Text + " already exists");
                    valid = false;
                    errorTab = 0;
                    break;
                }
            }

            if (cameraName.Text.Length > 20)
            {
                errorProvider.SetError(cameraName, "The camera name must be less than 20 characters");
                valid = false; ;
                errorTab = 0;
            }

            // USB cameras are checked for the device rather than the URL and credentials. A device
            // path already used by another camera is rejected.
            if (usbCamera.Checked == true)
            {
                foreach (USBCamera camDetails in usbCameraCollection)
                {
                    if (camDetails.DevicePath == devicePath && camDetails.CameraID != cameraID)
                    {
                        errorProvider.SetError(cameraSelect, "The camera: " + (string)cameraSelect.SelectedItem + " has already been selected");
                        valid = false;
                        errorTab = 0;
                        break;
                    }
                }

                // A USB camera needs a device selection. This check runs after the duplicate
                // check, so its message replaces a duplicate message on the same control.
                if (cameraSelect.SelectedIndex == -1)
                {
                    errorProvider.SetError(cameraSelect, "A camera has not been selected");
                    valid = false;
                    errorTab = 0;
                }
            }
            else
            {
                // IP camera credentials allow up to 30 characters each.
                if (cameraUserName.Text.Length > 30)
                {
                    errorProvider.SetError(cameraUserName, "The user name must be less than 30 characters");
                    valid = false; ;
                    errorTab = 0;
                }

                if (cameraPassword.Text.Length > 30)
                {
                    errorProvider.SetError(cameraPassword, "The password must be less than 30 characters");
                    valid = false;
                    errorTab = 0;
                }

                if ((cameraURL.Text != "") && cameraURL.Text != "http://" && !Regex.IsMatch(cameraURL.Text, @"^(\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3})|(https?://\S+\.\S+)|(ftp://\S+\.\S+)$"))
                {
                    errorProvider.SetError(cameraURL, "The camera URL is invalid");
                    valid = false;
                    errorTab = 0;
                }
            }
            // The failing tab is brought to the front so the user sees the error markers.
            if (valid == false)
            {
                switch (errorTab)
                {
                    case 0: tabControlCSRM.SelectedTab = tabCamera;
                        break;
                    case 3: tabControlCSRM.SelectedTab = tabFTP;
                        break;
                }
                return false;
            }
            // Markers are cleared only when every check passes.
            errorProvider.Clear();
            return true;
        }
        #endregion 

        #region public Methods

        /// <summary>
        /// The activity event carries data for any camera, so only events whose CameraID matches
        /// this dialog update the activity bar and image.
        /// </summary>
        public void ActivityDisplay(object sender, ActivityEventArgs e)
        {
            if (e.CameraID == cameraID)
            {
                activityBar.Value = e.Activity;
                activityBox.Image = e.Bitmap;
            }
        }

        /// <summary>
        /// Shows the PTZ image only for this dialog's camera.
        /// </summary>
        public void PTZDisplay(object sender, PTZEventArgs e)
        {
            if (e.CameraID == cameraID)
            {
                ptzBox.Image = e.Bitmap;
            }
        }

        /// <summary>
        /// When this dialog's camera disconnects, DialogResult is set to Cancel. On a form shown
        /// with ShowDialog, this closes it.
        /// </summary>
        public void DisconnectedCamera(object sender, ApplyEventArgs e)
        {
            if (e.CameraDetails.CameraID == cameraID)
            {
                DialogResult = DialogResult.Cancel;
            }
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Saves only when validation passes. The selected specific date and FTP date are written
        /// back from their sliders first, because otherwise slider edits are stored only when the
        /// selection changes. Then ApplyEvent is raised with cameraDetails and DisableControls
        /// runs.
        /// </summary>
        private void Apply_Click(object sender, EventArgs e)
        {
            if (ValidatingForm())
            {
                if (dateBox.SelectedIndex != -1)
                {
                    schedule[dateBox.SelectedIndex].RecStartTime = specTimeSlider.ContinuousStartTime;
                    schedule[dateBox.SelectedIndex].RecStopTime = specTimeSlider.ContinuousStopTime;
                    schedule[dateBox.SelectedIndex].AlarmStartTime = specTimeSlider.MotionStartTime;
                    schedule[dateBox.SelectedIndex].AlarmStopTime = specTimeSlider.MotionStopTime;
                    schedule[dateBox.SelectedIndex].MailStartTime = specTimeSlider.EmailStartTime;
                    schedule[dateBox.SelectedIndex].MailStopTime = specTimeSlider.EmailStopTime;
                }
                if (ftpDateBox.SelectedIndex != -1)
                {
                    specFtpSchedule[ftpDateBox.SelectedIndex].StartTime = specFtpTimeSlider.StartTime;
                    specFtpSchedule[ftpDateBox.SelectedIndex].StopTime = specFtpTimeSlider.StopTime;
                }
                // The null check covers the case where nothing has subscribed to ApplyEvent.
                if (ApplyEvent != null)
                    ApplyEvent(this, new ApplyEventArgs(cameraDetails));
                DisableControls();
            }
        }

        /// <summary>
        /// Copies the specific-date slider's ranges and camera mode onto each weekday the user
        /// ticks in ScheduleCopyForm. The specific-date box is shown ticked and locked, because
        /// that is the source. Nothing is copied unless the dialog returns OK, and the using block
        /// disposes the form afterwards.
        /// </summary>
        private void copySpecificSchedule_Click(object sender, EventArgs e)
        {
            using (ScheduleCopyForm form = new ScheduleCopyForm())
            {
                form.SpecificBox = true;
                form.SpecificBoxEnabled = false;
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (form.MondayBox)
                    {
                        monTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        monTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        monTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        monTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        monTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        monTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        // The mode is copied after the six times, and FindCameraMode reads it from
                        // the source slider.
                        monTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                    if (form.TuesdayBox)
                    {
                        tueTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        tueTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        tueTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        tueTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        tueTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        tueTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        tueTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                    if (form.WednesdayBox)
                    {
                        wedTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        wedTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        wedTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        wedTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        wedTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        wedTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        wedTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                    if (form.ThursdayBox)
                    {
                        thuTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        thuTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        thuTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        thuTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        thuTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        thuTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        thuTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                    if (form.FridayBox)
                    {
                        friTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        friTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        friTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        friTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        friTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        friTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        friTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                    if (form.SaturdayBox)
                    {
                        satTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        satTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        satTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        satTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        satTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        satTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        satTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                    if (form.SundayBox)
                    {
                        sunTimeSlider.ContinuousStartTime = specTimeSlider.ContinuousStartTime;
                        sunTimeSlider.ContinuousStopTime = specTimeSlider.ContinuousStopTime;
                        sunTimeSlider.MotionStartTime = specTimeSlider.MotionStartTime;
                        sunTimeSlider.MotionStopTime = specTimeSlider.MotionStopTime;
                        sunTimeSlider.EmailStartTime = specTimeSlider.EmailStartTime;
                        sunTimeSlider.EmailStopTime = specTimeSlider.EmailStopTime;
                        sunTimeSlider.SetCameraMode(specTimeSlider.FindCameraMode());
                    }
                }
            }
        }

        #endregion

    }
}
