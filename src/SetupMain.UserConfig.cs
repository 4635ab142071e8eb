/*
 * Sets up the user-setting controls of the setup form and switches them when the product changes.
 * One method fills every user-setting combo box, radio button and free-command box with its option
 * list and default. Another rebuilds the lists that depend on the chosen product, and a set of
 * lookups turns a combo's selection back into a position in its full option array. Option arrays
 * are shared by several combos, and some combos drop entries from their own list, so a combo's
 * SelectedIndex can differ from the array position; the lookups search the array for the selected
 * object instead. The rebuild and the parallel-input lookup both read
 * comboBoxProductSelect.SelectedIndex and pick the same array for the same product, so that
 * combo's list and selection decide both.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : Form
    {
        /// <summary>
        /// Fills each product-independent user-setting control with its option array and selects
        /// its default by position. Items.Clear runs before every AddRange, so calling this again
        /// does not duplicate entries. Product-dependent combos are not filled here: the parallel
        /// inputs and outputs, the HDMI EDID resolution and the external-control commands and
        /// disable times are filled in change_user_config_for_product.
        /// </summary>
        private void init_user_config()
        {
            /// ユーザー設定項目コンテンツ初期化 ///
            this.comboBoxAnalogFormat.Items.Clear();
            this.comboBoxAnalogFormat.Items.AddRange(analog_format_object);
            // Defaults are chosen by position, so reordering an option array changes which value
            // is shown first. Setting SelectedIndex past the end of the list throws, so each array
            // must be longer than the index used for it.
            this.comboBoxAnalogFormat.SelectedIndex = 0;

            this.comboBoxRgbAutoSetup.Items.Clear();
            this.comboBoxRgbAutoSetup.Items.AddRange(off_on_object);
            // The RGB auto setup starts on position 1 of off_on_object, while the power/screen
            // link combo further down starts on position 0 of the same array.
            this.comboBoxRgbAutoSetup.SelectedIndex = 1;

            this.comboBoxHdmiHpdTiming.Items.Clear();
            this.comboBoxHdmiHpdTiming.Items.AddRange(hdmi_hpd_timing_object);
            this.comboBoxHdmiHpdTiming.SelectedIndex = 0;

            this.comboBoxAnalogAudioVolume.Items.Clear();
            this.comboBoxAnalogAudioVolume.Items.AddRange(audio_volume_object);
            // Both volume combos share audio_volume_object and start at position 3, so that array
            // needs at least four entries.
            this.comboBoxAnalogAudioVolume.SelectedIndex = 3;

            this.comboBoxHdmiAudioVolume.Items.Clear();
            this.comboBoxHdmiAudioVolume.Items.AddRange(audio_volume_object);
            this.comboBoxHdmiAudioVolume.SelectedIndex = 3;

            this.comboBoxAnalogAudioRoot.Items.Clear();
            this.comboBoxAnalogAudioRoot.Items.AddRange(analog_audio_root_object);
            // Both audio-route combos start at position 1 of their own arrays.
            this.comboBoxAnalogAudioRoot.SelectedIndex = 1;

            this.comboBoxHdmiAudioRoot.Items.Clear();
            this.comboBoxHdmiAudioRoot.Items.AddRange(hdmi_audio_root_object);
            this.comboBoxHdmiAudioRoot.SelectedIndex = 1;

            this.comboBoxAnalogEdidReso.Items.Clear();
            this.comboBoxAnalogEdidReso.Items.AddRange(edid_reso_object);
            // Entries 17 to 20 of edid_reso_object are removed from this combo's list only; the
            // shared array keeps them. Removal is by item, not by position, so removing entry 17
            // first does not change which objects entries 18 to 20 refer to. Any array entry after
            // position 20 moves up four places in the combo, e.g. array position 21 shows at combo
            // index 17, which is why get_analog_edidreso_index searches the array rather than
            // using SelectedIndex.
            this.comboBoxAnalogEdidReso.Items.Remove(edid_reso_object[17]);
            this.comboBoxAnalogEdidReso.Items.Remove(edid_reso_object[18]);
            this.comboBoxAnalogEdidReso.Items.Remove(edid_reso_object[19]);
            this.comboBoxAnalogEdidReso.Items.Remove(edid_reso_object[20]);
            // Position 15 means the same item in the full and the trimmed list, because only
            // entries after it were removed.
            this.comboBoxAnalogEdidReso.SelectedIndex = 15;

            this.comboBoxHdmiEdidAudioCh.Items.Clear();
            this.comboBoxHdmiEdidAudioCh.Items.AddRange(edid_audio_ch_object);
            this.comboBoxHdmiEdidAudioCh.SelectedIndex = 0;

            this.comboBoxHdmiEdidAudioFs.Items.Clear();
            this.comboBoxHdmiEdidAudioFs.Items.AddRange(edid_audio_fs_object);
            // Sampling frequency and bit depth both start on position 2 of their arrays, while the
            // channel count and the EDID mode start on position 0.
            this.comboBoxHdmiEdidAudioFs.SelectedIndex = 2;

            this.comboBoxHdmiEdidAudioBits.Items.Clear();
            this.comboBoxHdmiEdidAudioBits.Items.AddRange(edid_audio_bits_object);
            this.comboBoxHdmiEdidAudioBits.SelectedIndex = 2;


            this.comboBoxHdmiEdidMode.Items.Clear();
            this.comboBoxHdmiEdidMode.Items.AddRange(edid_mode_object);
            this.comboBoxHdmiEdidMode.SelectedIndex = 0;

            this.comboBoxHdmiSw.Items.Clear();
            this.comboBoxHdmiSw.Items.AddRange(sw_function_object);
            // The HDMI switch combo drops sw_function_object[3], which is the analog combo's
            // default, and the analog combo drops [2], which is the HDMI default, so neither
            // offers the other's default. Selection is by item rather than index because each
            // removal shifts the entries after it.
            this.comboBoxHdmiSw.Items.Remove(sw_function_object[3]);
            this.comboBoxHdmiSw.SelectedItem = sw_function_object[2];

            this.comboBoxAnalogSw.Items.Clear();
            this.comboBoxAnalogSw.Items.AddRange(sw_function_object);
            this.comboBoxAnalogSw.Items.Remove(sw_function_object[2]);
            this.comboBoxAnalogSw.SelectedItem = sw_function_object[3];

            this.radioButtonParallelOut1Pulse.Checked = false;
            // Both buttons of each pair are set, so every pair ends with Status checked and Pulse
            // unchecked whatever state it had before.
            this.radioButtonParallelOut1Status.Checked = true;
            this.radioButtonParallelOut2Pulse.Checked = false;
            this.radioButtonParallelOut2Status.Checked = true;
            this.radioButtonParallelOut3Pulse.Checked = false;
            this.radioButtonParallelOut3Status.Checked = true;

            this.comboBoxAudioDimmer.Items.Clear();
            this.comboBoxAudioDimmer.Items.AddRange(audio_dimmer_object);
            // The audio dimmer starts on position 2 of audio_dimmer_object.
            this.comboBoxAudioDimmer.SelectedIndex = 2;


            this.comboBoxExtRs232cBaudrate.Items.Clear();
            this.comboBoxExtRs232cBaudrate.Items.AddRange(control_com_baudrate_object);
            // Baudrate starts on position 1 of its array; parity and stop bit start on position 0.
            this.comboBoxExtRs232cBaudrate.SelectedIndex = 1;

            this.comboBoxExtRs232cParity.Items.Clear();
            this.comboBoxExtRs232cParity.Items.AddRange(control_com_parity_object);
            this.comboBoxExtRs232cParity.SelectedIndex = 0;

            this.comboBoxExtRs232cStopBit.Items.Clear();
            this.comboBoxExtRs232cStopBit.Items.AddRange(control_com_stopbit_object);
            this.comboBoxExtRs232cStopBit.SelectedIndex = 0;

            this.comboBoxExtControlPowerScreenLink.Items.Clear();
            this.comboBoxExtControlPowerScreenLink.Items.AddRange(off_on_object);
            this.comboBoxExtControlPowerScreenLink.SelectedIndex = 0;

            this.comboBoxExtControlPowerRepeat.Items.Clear();
            this.comboBoxExtControlPowerRepeat.Items.AddRange(external_control_repeat_object);
            // Power and AV-mute share the repeat and repeat-delay arrays; each repeat count starts
            // on position 0 and each delay on position 1.
            this.comboBoxExtControlPowerRepeat.SelectedIndex = 0;

            this.comboBoxExtControlPowerRepeatDelay.Items.Clear();
            this.comboBoxExtControlPowerRepeatDelay.Items.AddRange(external_control_repeat_delay_object);
            this.comboBoxExtControlPowerRepeatDelay.SelectedIndex = 1;

            this.comboBoxExtControlAVMuteRepeat.Items.Clear();
            this.comboBoxExtControlAVMuteRepeat.Items.AddRange(external_control_repeat_object);
            this.comboBoxExtControlAVMuteRepeat.SelectedIndex = 0;

            this.comboBoxExtControlAVMuteRepeatDelay.Items.Clear();
            this.comboBoxExtControlAVMuteRepeatDelay.Items.AddRange(external_control_repeat_delay_object);
            this.comboBoxExtControlAVMuteRepeatDelay.SelectedIndex = 1;

            // All seven free-command boxes are emptied here. change_user_config_for_product only
            // enables or disables boxes 4 to 7 and never clears them.
            this.textBoxFreeCommand1.Text = "";
            this.textBoxFreeCommand2.Text = "";
            this.textBoxFreeCommand3.Text = "";
            this.textBoxFreeCommand4.Text = "";
            this.textBoxFreeCommand5.Text = "";
            this.textBoxFreeCommand6.Text = "";
            this.textBoxFreeCommand7.Text = "";

            this.comboBoxProductSelect.Items.Clear();
            this.comboBoxProductSelect.Items.AddRange(select_product_object);
            // The product is selected last, after every control above has its list. Because
            // Items.Clear leaves the index at -1, this assignment changes the selection and raises
            // the combo's selection-changed event, so any handler on it sees the other controls
            // already filled. The default product is KE201PT_v200_to_v203.
            this.comboBoxProductSelect.SelectedIndex = KE201PT_v200_to_v203;
        }

        /// <summary>
        /// Rebuilds the product-dependent controls for the product selected in
        /// comboBoxProductSelect, in two passes. The first if-chain picks option arrays and enables
        /// or disables features by firmware range. The second chain then resets the function
        /// switches and the three parallel-output lists for the ST and PT products it names. Each
        /// combo this method refills is cleared, refilled and reset to its default, so any choice
        /// the user made in it is lost on every call.
        /// </summary>
        private void change_user_config_for_product()
        {
            // The three oldest PT ranges are matched by equality first. The final else takes every
            // index other than these three.
            if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                // This branch and the v105 and v104 branches do the same things: they enable the
                // function-switch group, disable free commands 4 to 7, both repeat-delay combos
                // and the no-signal and HDCP combos, and put the switches back to their defaults.
                // The branches differ only in the parallel and external-control arrays they load.
                this.groupBoxFunctionSwitch.Enabled = true;
                this.textBoxFreeCommand4.Enabled = false;
                this.textBoxFreeCommand5.Enabled = false;
                this.textBoxFreeCommand6.Enabled = false;
                this.textBoxFreeCommand7.Enabled = false;
                this.comboBoxExtControlPowerRepeatDelay.Enabled = false;
                this.comboBoxExtControlAVMuteRepeatDelay.Enabled = false;
                // These two combos are disabled without being cleared, so they keep whatever items
                // a newer product's branch last put in them.
                this.comboBoxNosignalFunc.Enabled = false;
                this.comboBoxHdcpDisable.Enabled = false;
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[2];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[3];

                // Older ranges use the full edid_reso_object for HDMI, unlike the analog combo,
                // which has entries 17 to 20 removed.
                this.comboBoxHdmiEdidReso.Items.Clear();
                this.comboBoxHdmiEdidReso.Items.AddRange(edid_reso_object);
                this.comboBoxHdmiEdidReso.SelectedIndex = 15;

                this.comboBoxParallelIn1.Items.Clear();
                this.comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v106);
                this.comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v106[0];
                this.comboBoxParallelIn2.Items.Clear();
                this.comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v106);
                this.comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v106[0];
                this.comboBoxParallelIn3.Items.Clear();
                this.comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v106);
                this.comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v106[0];

                // Each output combo keeps only its own entry among positions 3, 4 and 5 and starts
                // on it: output 1 keeps 3, output 2 keeps 4, output 3 keeps 5. Entries at other
                // positions stay in all three lists.
                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v106_to_v206[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v106_to_v206[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v106_to_v206[5];

                // Power and AV-mute commands always share one product list per range: the
                // v105_v106 list here and for v105, the v104 list for v104, and
                // external_control_products_object in the else branch.
                this.comboBoxExtControlPowerCommand.Items.Clear();
                this.comboBoxExtControlPowerCommand.Items.AddRange(external_control_products_object_v105_v106);
                this.comboBoxExtControlPowerCommand.SelectedIndex = 0;

                this.comboBoxExtControlPowerDisableTime.Items.Clear();
                this.comboBoxExtControlPowerDisableTime.Items.AddRange(external_control_disable_time_object_v104_v105_v106);
                this.comboBoxExtControlPowerDisableTime.SelectedIndex = 0;

                this.comboBoxExtControlAVMuteCommand.Items.Clear();
                this.comboBoxExtControlAVMuteCommand.Items.AddRange(external_control_products_object_v105_v106);
                this.comboBoxExtControlAVMuteCommand.SelectedIndex = 0;
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                // Same steps as the v106 to v107 branch, except that parallel inputs come from
                // parallel_in_function_object_v104_v105 and outputs from
                // parallel_out_function_object_v105.
                this.groupBoxFunctionSwitch.Enabled = true;
                this.textBoxFreeCommand4.Enabled = false;
                this.textBoxFreeCommand5.Enabled = false;
                this.textBoxFreeCommand6.Enabled = false;
                this.textBoxFreeCommand7.Enabled = false;
                this.comboBoxExtControlPowerRepeatDelay.Enabled = false;
                this.comboBoxExtControlAVMuteRepeatDelay.Enabled = false;
                this.comboBoxNosignalFunc.Enabled = false;
                this.comboBoxHdcpDisable.Enabled = false;
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[2];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[3];

                this.comboBoxHdmiEdidReso.Items.Clear();
                this.comboBoxHdmiEdidReso.Items.AddRange(edid_reso_object);
                this.comboBoxHdmiEdidReso.SelectedIndex = 15;

                this.comboBoxParallelIn1.Items.Clear();
                this.comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v104_v105);
                this.comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[0];
                this.comboBoxParallelIn2.Items.Clear();
                this.comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v104_v105);
                this.comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[0];
                this.comboBoxParallelIn3.Items.Clear();
                this.comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v104_v105);
                this.comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[0];
                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object_v105);
                // Outputs 1, 2 and 3 keep entries 3, 4 and 5 of the v105 output array
                // respectively, with the same trimming as above.
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v105[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v105[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v105[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object_v105);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v105[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v105[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v105[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object_v105);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v105[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v105[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v105[5];

                this.comboBoxExtControlPowerCommand.Items.Clear();
                this.comboBoxExtControlPowerCommand.Items.AddRange(external_control_products_object_v105_v106);
                this.comboBoxExtControlPowerCommand.SelectedIndex = 0;

                this.comboBoxExtControlPowerDisableTime.Items.Clear();
                this.comboBoxExtControlPowerDisableTime.Items.AddRange(external_control_disable_time_object_v104_v105_v106);
                this.comboBoxExtControlPowerDisableTime.SelectedIndex = 0;

                this.comboBoxExtControlAVMuteCommand.Items.Clear();
                this.comboBoxExtControlAVMuteCommand.Items.AddRange(external_control_products_object_v105_v106);
                this.comboBoxExtControlAVMuteCommand.SelectedIndex = 0;
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                // Same steps again, with the v104_v105 input list, the v104 output list and the
                // v104 external-control list.
                this.groupBoxFunctionSwitch.Enabled = true;
                this.textBoxFreeCommand4.Enabled = false;
                this.textBoxFreeCommand5.Enabled = false;
                this.textBoxFreeCommand6.Enabled = false;
                this.textBoxFreeCommand7.Enabled = false;
                this.comboBoxExtControlPowerRepeatDelay.Enabled = false;
                this.comboBoxExtControlAVMuteRepeatDelay.Enabled = false;
                this.comboBoxNosignalFunc.Enabled = false;
                this.comboBoxHdcpDisable.Enabled = false;
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[2];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[3];

                this.comboBoxHdmiEdidReso.Items.Clear();
                this.comboBoxHdmiEdidReso.Items.AddRange(edid_reso_object);
                this.comboBoxHdmiEdidReso.SelectedIndex = 15;

                this.comboBoxParallelIn1.Items.Clear();
                this.comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v104_v105);
                this.comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[0];
                this.comboBoxParallelIn2.Items.Clear();
                this.comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v104_v105);
                this.comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[0];
                this.comboBoxParallelIn3.Items.Clear();
                this.comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v104_v105);
                this.comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[0];
                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object_v104);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v104[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v104[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v104[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object_v104);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v104[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v104[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v104[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object_v104);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v104[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v104[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v104[5];

                this.comboBoxExtControlPowerCommand.Items.Clear();
                // Only this range uses external_control_products_object_v104. The disable-time
                // list below is the same one the v105 and v106 branches load.
                this.comboBoxExtControlPowerCommand.Items.AddRange(external_control_products_object_v104);
                this.comboBoxExtControlPowerCommand.SelectedIndex = 0;

                this.comboBoxExtControlPowerDisableTime.Items.Clear();
                this.comboBoxExtControlPowerDisableTime.Items.AddRange(external_control_disable_time_object_v104_v105_v106);
                this.comboBoxExtControlPowerDisableTime.SelectedIndex = 0;

                this.comboBoxExtControlAVMuteCommand.Items.Clear();
                this.comboBoxExtControlAVMuteCommand.Items.AddRange(external_control_products_object_v104);
                this.comboBoxExtControlAVMuteCommand.SelectedIndex = 0;
            }
            else
            {
                // Newer products enable free commands 4 to 7 and both repeat delays. This branch
                // does not touch groupBoxFunctionSwitch, the switch selections or the parallel
                // outputs; the second chain below sets those for the products it names.
                this.textBoxFreeCommand4.Enabled = true;
                this.textBoxFreeCommand5.Enabled = true;
                this.textBoxFreeCommand6.Enabled = true;
                this.textBoxFreeCommand7.Enabled = true;
                this.comboBoxExtControlPowerRepeatDelay.Enabled = true;
                this.comboBoxExtControlAVMuteRepeatDelay.Enabled = true;

                // The >= tests here give a feature to every product index at or above a constant,
                // so they depend on the numeric order of the product constants. For example, an
                // index at or above KE201PT_v205 gets both the no-signal and the HDCP combo, while
                // one from KE201PT_v204 up to just below KE201PT_v205 gets only the no-signal
                // combo.
                if (this.comboBoxProductSelect.SelectedIndex >= KE201PT_v204)
                {
                    // An enabled combo is refilled with off_on_object and starts on position 0; a
                    // disabled one keeps its old items.
                    this.comboBoxNosignalFunc.Enabled = true;
                    this.comboBoxNosignalFunc.Items.Clear();
                    this.comboBoxNosignalFunc.Items.AddRange(off_on_object);
                    this.comboBoxNosignalFunc.SelectedIndex = 0;
                }
                else
                {
                    this.comboBoxNosignalFunc.Enabled = false;
                }

                if (this.comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
                {
                    this.comboBoxHdcpDisable.Enabled = true;
                    this.comboBoxHdcpDisable.Items.Clear();
                    this.comboBoxHdcpDisable.Items.AddRange(off_on_object);
                    this.comboBoxHdcpDisable.SelectedIndex = 0;
                }
                else
                {
                    this.comboBoxHdcpDisable.Enabled = false;
                }

                // From KE201PT_v206 up, the HDMI resolution list is edid_reso_object_plus4K, and
                // below it the plain list is used. Both start at position 15, so both arrays need
                // at least 16 entries.
                if (this.comboBoxProductSelect.SelectedIndex >= KE201PT_v206)
                {
                    this.comboBoxHdmiEdidReso.Items.Clear();
                    this.comboBoxHdmiEdidReso.Items.AddRange(edid_reso_object_plus4K);
                    this.comboBoxHdmiEdidReso.SelectedIndex = 15;
                }
                else
                {
                    this.comboBoxHdmiEdidReso.Items.Clear();
                    this.comboBoxHdmiEdidReso.Items.AddRange(edid_reso_object);
                    this.comboBoxHdmiEdidReso.SelectedIndex = 15;
                }

                // Parallel inputs use parallel_in_function_object from KE201PT_v205 up and
                // parallel_in_function_object_v204 below it. get_parallel_in1_index makes the same
                // choice, so the two places must change together.
                if (this.comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
                {
                    this.comboBoxParallelIn1.Items.Clear();
                    this.comboBoxParallelIn1.Items.AddRange(parallel_in_function_object);
                    this.comboBoxParallelIn1.SelectedItem = parallel_in_function_object[0];
                    this.comboBoxParallelIn2.Items.Clear();
                    this.comboBoxParallelIn2.Items.AddRange(parallel_in_function_object);
                    this.comboBoxParallelIn2.SelectedItem = parallel_in_function_object[0];
                    this.comboBoxParallelIn3.Items.Clear();
                    this.comboBoxParallelIn3.Items.AddRange(parallel_in_function_object);
                    this.comboBoxParallelIn3.SelectedItem = parallel_in_function_object[0];
                }
                else
                {
                    this.comboBoxParallelIn1.Items.Clear();
                    this.comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v204);
                    this.comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v204[0];
                    this.comboBoxParallelIn2.Items.Clear();
                    this.comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v204);
                    this.comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v204[0];
                    this.comboBoxParallelIn3.Items.Clear();
                    this.comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v204);
                    this.comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v204[0];
                }

                // Every product in this branch gets the newest external-control command and
                // disable-time lists.
                this.comboBoxExtControlPowerCommand.Items.Clear();
                this.comboBoxExtControlPowerCommand.Items.AddRange(external_control_products_object);
                this.comboBoxExtControlPowerCommand.SelectedIndex = 0;

                this.comboBoxExtControlPowerDisableTime.Items.Clear();
                this.comboBoxExtControlPowerDisableTime.Items.AddRange(external_control_disable_time_object);
                this.comboBoxExtControlPowerDisableTime.SelectedIndex = 0;

                this.comboBoxExtControlAVMuteCommand.Items.Clear();
                this.comboBoxExtControlAVMuteCommand.Items.AddRange(external_control_products_object);
                this.comboBoxExtControlAVMuteCommand.SelectedIndex = 0;
            }

            // Second pass: it runs after the first chain for every product and overrides the
            // switch and parallel-output settings. An index matched by none of its four groups
            // keeps the switches and output lists as the first pass left them.
            if (this.comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203
            || this.comboBoxProductSelect.SelectedIndex == KE201ST_v204
            || this.comboBoxProductSelect.SelectedIndex == KE201ST_v205
            || this.comboBoxProductSelect.SelectedIndex == KE201ST_v206)
            {
                // Position 0 is still present in both switch combos, since init_user_config
                // removes only position 3 from the HDMI combo and position 2 from the analog one.
                // Disabling the group afterwards keeps the user from changing these values.
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[0];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[0];
                this.groupBoxFunctionSwitch.Enabled = false;

                // ST outputs also lose entries 1 and 2. Output 1 therefore offers position 0 and
                // 3, output 2 offers 0 and 4, and output 3 offers 0 and 5, plus any entries after
                // position 5.
                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[1]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[2]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v106_to_v206[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[1]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[2]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v106_to_v206[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[1]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[2]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v106_to_v206[5];
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203
            || this.comboBoxProductSelect.SelectedIndex == KE201PT_v204
            || this.comboBoxProductSelect.SelectedIndex == KE201PT_v205
            || this.comboBoxProductSelect.SelectedIndex == KE201PT_v206)
            {
                // PT products from v200 to v206 re-enable the group, restore the switch defaults
                // and use the v106_to_v206 output list, trimmed per output in the same way as the
                // older PT branches.
                this.groupBoxFunctionSwitch.Enabled = true;
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[2];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[3];

                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object_v106_to_v206[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object_v106_to_v206[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object_v106_to_v206[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object_v106_to_v206[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object_v106_to_v206);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object_v106_to_v206[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object_v106_to_v206[5];
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201ST_v207)
            {
                // ST v207 follows the same pattern as the earlier ST group, but its outputs come
                // from parallel_out_function_object.
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[0];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[0];
                this.groupBoxFunctionSwitch.Enabled = false;

                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object[1]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object[2]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object[1]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object[2]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object[1]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object[2]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object[5];
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v207)
            {
                // PT v207 follows the earlier PT pattern with parallel_out_function_object,
                // keeping entries 3, 4 and 5 for outputs 1, 2 and 3.
                this.groupBoxFunctionSwitch.Enabled = true;
                this.comboBoxHdmiSw.SelectedItem = sw_function_object[2];
                this.comboBoxAnalogSw.SelectedItem = sw_function_object[3];

                this.comboBoxParallelOut1.Items.Clear();
                this.comboBoxParallelOut1.Items.AddRange(parallel_out_function_object);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object[4]);
                this.comboBoxParallelOut1.Items.Remove(parallel_out_function_object[5]);
                this.comboBoxParallelOut1.SelectedItem = parallel_out_function_object[3];
                this.comboBoxParallelOut2.Items.Clear();
                this.comboBoxParallelOut2.Items.AddRange(parallel_out_function_object);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object[3]);
                this.comboBoxParallelOut2.Items.Remove(parallel_out_function_object[5]);
                this.comboBoxParallelOut2.SelectedItem = parallel_out_function_object[4];
                this.comboBoxParallelOut3.Items.Clear();
                this.comboBoxParallelOut3.Items.AddRange(parallel_out_function_object);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object[3]);
                this.comboBoxParallelOut3.Items.Remove(parallel_out_function_object[4]);
                this.comboBoxParallelOut3.SelectedItem = parallel_out_function_object[5];
            }
        }

        /// <summary>
        /// Returns the position of the analog EDID selection in the full edid_reso_object array.
        /// The == test on object operands compares references, so a match needs the selected item
        /// to be the very instance stored in the array; that holds because the combo was filled
        /// from this array. Example: the default edid_reso_object[15] returns 15 at combo index 15,
        /// while any entry after position 20 returns a number four higher than its combo index.
        /// </summary>
        private int get_analog_edidreso_index()
        {
            object conf_value = this.comboBoxAnalogEdidReso.SelectedItem;

            for (int index = 0; index < edid_reso_object.Length; index++)
            {
                if (conf_value == edid_reso_object[index])
                {
                    return index;
                }
            }

            // Reached when nothing is selected, since a null SelectedItem matches no entry, or
            // when the selected object is not one of the array's instances.
            return -1;
        }

        /// <summary>
        /// Same reference search over sw_function_object for the HDMI switch. That combo lacks
        /// entry 3, so any entry after it sits one place lower in the combo than in the array, and
        /// the array position is what is returned.
        /// </summary>
        private int get_hdmisw_index()
        {
            object conf_value = this.comboBoxHdmiSw.SelectedItem;

            for (int index = 0; index < sw_function_object.Length; index++)
            {
                if (conf_value == sw_function_object[index])
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// The analog switch combo lacks entry 2, so its default sw_function_object[3] sits at
        /// combo index 2 but is returned as 3.
        /// </summary>
        private int get_analogsw_index()
        {
            object conf_value = this.comboBoxAnalogSw.SelectedItem;

            for (int index = 0; index < sw_function_object.Length; index++)
            {
                if (conf_value == sw_function_object[index])
                {
                    return index;
                }
            }

            return -1;
        }


        /// <summary>
        /// Maps the parallel-input-1 selection back to its position in the input array that
        /// change_user_config_for_product loaded, picking that array with the same product tests.
        /// If the product selection changes without the combos being rebuilt, the search runs over
        /// a different array from the one the combo holds and returns -1.
        /// </summary>
        private int get_parallel_in1_index()
        {
            object conf_value = this.comboBoxParallelIn1.SelectedItem;

            // v104 and v105 both search parallel_in_function_object_v104_v105, matching the fill
            // code.
            if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                for (int index = 0; index < parallel_in_function_object_v106.Length; index++)
                {
                    if (conf_value == parallel_in_function_object_v106[index])
                    {
                        return index;
                    }
                }
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                for (int index = 0; index < parallel_in_function_object_v104_v105.Length; index++)
                {
                    if (conf_value == parallel_in_function_object_v104_v105[index])
                    {
                        return index;
                    }
                }
            }
            else if (this.comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                for (int index = 0; index < parallel_in_function_object_v104_v105.Length; index++)
                {
                    if (conf_value == parallel_in_function_object_v104_v105[index])
                    {
                        return index;
                    }
                }
            }
            else if (this.comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                // The >= KE201PT_v205 test comes only after the three older ranges, as in the fill
                // code, so those ranges never reach it.
                for (int index = 0; index < parallel_in_function_object.Length; index++)
                {
                    if (conf_value == parallel_in_function_object[index])
                    {
                        return index;
                    }
                }
            }
            else
            {
                // Every remaining index searches the v204 list, mirroring the fill code's choice
                // below KE201PT_v205.
                for (int index = 0; index < parallel_in_function_object_v204.Length; index++)
                {
                    if (conf_value == parallel_in_function_object_v204[index])
                    {
                        return index;
                    }
                }
            }

            // Reached when no entry of the chosen array is the selected object, including when
            // nothing is selected.
            return -1;
        }
    }
}
