/*
 * Keeps the form's function-selection combo boxes consistent with each other and with the product
 * chosen in comboBoxProductSelect. The lookup methods turn a combo box's current item back into
 * its position in the option array for that product. The selection handlers use those positions to
 * index the same arrays, so a lookup and a handler must pick the same array for the same product.
 * Each handler reads the current positions, resets any clashing peer to entry 0, then refills the
 * peer lists without the taken functions and restores their selections. The power-disable-time
 * pair converts between a time value and a combo index.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : Form
    {



      //-------------入力選択の取得---------------//
        private int get_parallel_in2_index()
        {
            // Returns In2's current item as a position in the input option array for the selected
            // product, or -1 when the item is not in that array. The In1 handler uses this
            // position to index that same array, so the product-to-array choice here must stay
            // identical to the handler's.
            object item = comboBoxParallelIn2.SelectedItem;
            int index;

            // Product checks run in this order, and each one returns. The exact matches for
            // v106–v107, v105 and v104 are taken before the range test below, and any product
            // index they and the range test miss falls through to the v204 array at the end.
            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                for (index = 0; index < parallel_in_function_object_v106.Length; index++)
                {
                    // item is typed object, so == compares references, not display text. A match
                    // needs the combo box to hold the very instance stored in the array, which
                    // holds because the handlers fill the lists with AddRange from these arrays.
                    if (item == parallel_in_function_object_v106[index]) return index;
                }
                return -1;
            }

            // v105 and v104 share one input array, so both branches search the same list and give
            // the same position for the same item.
            if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                for (index = 0; index < parallel_in_function_object_v104_v105.Length; index++)
                {
                    if (item == parallel_in_function_object_v104_v105[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                for (index = 0; index < parallel_in_function_object_v104_v105.Length; index++)
                {
                    if (item == parallel_in_function_object_v104_v105[index]) return index;
                }
                return -1;
            }

            // Every product index at or above KE201PT_v205 that was not matched above uses the
            // full input array.
            if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                for (index = 0; index < parallel_in_function_object.Length; index++)
                {
                    if (item == parallel_in_function_object[index]) return index;
                }
                return -1;
            }


            // Products below KE201PT_v205 that matched none of the exact checks are looked up in
            // the v204 array.
            for (index = 0; index < parallel_in_function_object_v204.Length; index++)
            {
                if (item == parallel_in_function_object_v204[index]) return index;
            }
            return -1;


        }

        private int get_parallel_in3_index()
        {
            // Same lookup as for In2, applied to the In3 combo box. The branch order and arrays
            // must match get_parallel_in2_index, because the In1 handler indexes one array with
            // both results.
            object item = comboBoxParallelIn3.SelectedItem;
            int index;

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                for (index = 0; index < parallel_in_function_object_v106.Length; index++)
                {
                    if (item == parallel_in_function_object_v106[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                for (index = 0; index < parallel_in_function_object_v104_v105.Length; index++)
                {
                    if (item == parallel_in_function_object_v104_v105[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                for (index = 0; index < parallel_in_function_object_v104_v105.Length; index++)
                {
                    if (item == parallel_in_function_object_v104_v105[index]) return index;
                }
                return -1;
            }

            // Range test, as in the In2 lookup; the three older products have already returned
            // above.
            if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                for (index = 0; index < parallel_in_function_object.Length; index++)
                {
                    if (item == parallel_in_function_object[index]) return index;
                }
                return -1;
            }

            for (index = 0; index < parallel_in_function_object_v204.Length; index++)
            {
                if (item == parallel_in_function_object_v204[index]) return index;
            }
            return -1;
        }
        //-------------出力選択の取得---------------//
        private int get_parallel_out1_index()
        {
            // Output lookup. Its arrays differ from the input ones: v106–v107 and the eight listed
            // 2xx products share the v106_to_v206 array, v105 and v104 each have their own, and
            // any other product uses parallel_out_function_object. Returns -1 when the item is not
            // found.
            object item = comboBoxParallelOut1.SelectedItem;
            int index;

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                for (index = 0; index < parallel_out_function_object_v106_to_v206.Length; index++)
                {
                    if (item == parallel_out_function_object_v106_to_v206[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                for (index = 0; index < parallel_out_function_object_v105.Length; index++)
                {
                    if (item == parallel_out_function_object_v105[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                for (index = 0; index < parallel_out_function_object_v104.Length; index++)
                {
                    if (item == parallel_out_function_object_v104[index]) return index;
                }
                return -1;
            }

            // These products are matched one by one rather than by a range. A product index not
            // named here, and not matched earlier, is searched in parallel_out_function_object
            // instead.
            if ((comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v204)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v204)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v205)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v205)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v206)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v206)
            )
            {
                for (index = 0; index < parallel_out_function_object_v106_to_v206.Length; index++)
                {
                    if (item == parallel_out_function_object_v106_to_v206[index]) return index;
                }
                return -1;
            }

            // Fallback for any product not handled above.
            for (index = 0; index < parallel_out_function_object.Length; index++)
            {
                if (item == parallel_out_function_object[index]) return index;
            }
            return -1;
        }

        private int get_parallel_out2_index()
        {
            // Same lookup as for Out1, applied to the Out2 combo box, with identical branch order
            // and arrays.
            object item = comboBoxParallelOut2.SelectedItem;
            int index;

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                for (index = 0; index < parallel_out_function_object_v106_to_v206.Length; index++)
                {
                    if (item == parallel_out_function_object_v106_to_v206[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                for (index = 0; index < parallel_out_function_object_v105.Length; index++)
                {
                    if (item == parallel_out_function_object_v105[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                for (index = 0; index < parallel_out_function_object_v104.Length; index++)
                {
                    if (item == parallel_out_function_object_v104[index]) return index;
                }
                return -1;
            }

            if ((comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v204)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v204)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v205)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v205)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v206)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v206)
            )
            {
                for (index = 0; index < parallel_out_function_object_v106_to_v206.Length; index++)
                {
                    if (item == parallel_out_function_object_v106_to_v206[index]) return index;
                }
                return -1;
            }

            for (index = 0; index < parallel_out_function_object.Length; index++)
            {
                if (item == parallel_out_function_object[index]) return index;
            }
            return -1;
        }

        private int get_parallel_out3_index()
        {
            // Same lookup as for Out1, applied to the Out3 combo box, with identical branch order
            // and arrays.
            object item = comboBoxParallelOut3.SelectedItem;
            int index;

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                for (index = 0; index < parallel_out_function_object_v106_to_v206.Length; index++)
                {
                    if (item == parallel_out_function_object_v106_to_v206[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                for (index = 0; index < parallel_out_function_object_v105.Length; index++)
                {
                    if (item == parallel_out_function_object_v105[index]) return index;
                }
                return -1;
            }

            if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                for (index = 0; index < parallel_out_function_object_v104.Length; index++)
                {
                    if (item == parallel_out_function_object_v104[index]) return index;
                }
                return -1;
            }

            if ((comboBoxProductSelect.SelectedIndex == KE201PT_v200_to_v203)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v200_to_v203)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v204)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v204)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v205)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v205)
            || (comboBoxProductSelect.SelectedIndex == KE201PT_v206)
            || (comboBoxProductSelect.SelectedIndex == KE201ST_v206)
            )
            {
                for (index = 0; index < parallel_out_function_object_v106_to_v206.Length; index++)
                {
                    if (item == parallel_out_function_object_v106_to_v206[index]) return index;
                }
                return -1;
            }

            for (index = 0; index < parallel_out_function_object.Length; index++)
            {
                if (item == parallel_out_function_object[index]) return index;
            }
            return -1;
        }


        private int get_ext_control_power_disable_time()
        {
            // Reads the displayed text, not the index, and parses it as an int. The cast throws if
            // the item is not a string, and int.Parse throws on a null item (no selection) or on
            // non-numeric text. So this getter returns a value, while the setter below writes an
            // index.
            return int.Parse((string)comboBoxExtControlPowerDisableTime.SelectedItem);
        }

        /// <summary>
        /// Turns a time value into a combo index in two steps. It first rounds the value up to the
        /// next fixed step, then maps that step to its index. Values of 10 or less skip both steps
        /// and are used directly as the index.
        /// </summary>
        private void set_ext_control_power_disable_time(int value_number)
        {
            // Steps in descending order. The last slot holds the input itself, so the fallback of
            // the chain below picks the original value.
            int[] first_value_number = { 120, 90, 60, 45, 30, 20, 15, value_number };
            // Index for each step at the same position: 120→17, 90→16, 60→15, 45→14, 30→13, 20→12,
            // 15→11. The last slot again holds the input.
            int[] second_value_number = { 17, 16, 15, 14, 13, 12, 11, value_number };
            int index_number;

            // Rounds up to the next step. For example, 50 is above 45 but not above 60, so it
            // becomes 60; 25 becomes 30; anything from 11 to 15 becomes 15; 10 or less stays as it
            // is.
            index_number = (value_number > 90) ? first_value_number[0] : (value_number > 60) ? first_value_number[1] :
                (value_number > 45) ? first_value_number[2] : (value_number > 30) ? first_value_number[3] :
                (value_number > 20) ? first_value_number[4] : (value_number > 15) ? first_value_number[5] :
                (value_number > 10) ? first_value_number[6] : first_value_number[7];

            // The three older products apply the same step-to-index mapping as the final else
            // branch, then cap the index at 15.
            if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                // Trace: 50 → step 60 → index 15; 12 → step 15 → index 11. When the input is 10 or
                // less, index_number equals value_number, so the fallback leaves it unchanged.
                index_number = (index_number == first_value_number[0]) ? second_value_number[0] :
                               (index_number == first_value_number[1]) ? second_value_number[1] :
                               (index_number == first_value_number[2]) ? second_value_number[2] :
                               (index_number == first_value_number[3]) ? second_value_number[3] :
                               (index_number == first_value_number[4]) ? second_value_number[4] :
                               (index_number == first_value_number[5]) ? second_value_number[5] :
                               (index_number == first_value_number[6]) ? second_value_number[6] : value_number;

                // Cap: 100 → step 120 → index 17 → 15. On these products any input above 45
                // therefore selects index 15, the same as an input from 46 to 60.
                index_number = (index_number > 15) ? 15 : index_number;
            }
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                index_number = (index_number == first_value_number[0]) ? second_value_number[0] :
                               (index_number == first_value_number[1]) ? second_value_number[1] :
                               (index_number == first_value_number[2]) ? second_value_number[2] :
                               (index_number == first_value_number[3]) ? second_value_number[3] :
                               (index_number == first_value_number[4]) ? second_value_number[4] :
                               (index_number == first_value_number[5]) ? second_value_number[5] :
                               (index_number == first_value_number[6]) ? second_value_number[6] : value_number;

                index_number = (index_number > 15) ? 15 : index_number;
            }
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                index_number = (index_number == first_value_number[0]) ? second_value_number[0] :
                               (index_number == first_value_number[1]) ? second_value_number[1] :
                               (index_number == first_value_number[2]) ? second_value_number[2] :
                               (index_number == first_value_number[3]) ? second_value_number[3] :
                               (index_number == first_value_number[4]) ? second_value_number[4] :
                               (index_number == first_value_number[5]) ? second_value_number[5] :
                               (index_number == first_value_number[6]) ? second_value_number[6] : value_number;

                index_number = (index_number > 15) ? 15 : index_number;
            }
            else
            {
                // All other products: same mapping with no cap, so indices 16 and 17 are
                // reachable, for inputs above 60.
                index_number = (index_number == first_value_number[0]) ? second_value_number[0] :
                               (index_number == first_value_number[1]) ? second_value_number[1] :
                               (index_number == first_value_number[2]) ? second_value_number[2] :
                               (index_number == first_value_number[3]) ? second_value_number[3] :
                               (index_number == first_value_number[4]) ? second_value_number[4] :
                               (index_number == first_value_number[5]) ? second_value_number[5] :
                               (index_number == first_value_number[6]) ? second_value_number[6] : value_number;
            }


            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for values below -1 or not
            // below the item count. A negative input below -1, or a computed index beyond the
            // current list, fails here. Setting it from code does not raise
            // SelectionChangeCommitted.
            comboBoxExtControlPowerDisableTime.SelectedIndex = index_number;


        }

        //-----------------------------HDMI SWコンボボックス--------------------------//
        private void comboBoxHdmiSw_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs when the user commits an HDMI SW choice. It keeps the analog SW box from
            // holding the same function and refills its options. Both indices are positions in
            // sw_function_object. SelectionChangeCommitted fires only on user action, so the
            // changes made below do not re-enter the analog handler.
            int HdmiSw_Select = get_hdmisw_index();
   
            int AnalogSw_Select = get_analogsw_index();
 
            // On a clash the analog box gives way and drops to entry 0. This is also true when
            // both already hold 0, which leaves analog at 0.
            if (HdmiSw_Select == AnalogSw_Select)
            {
                comboBoxAnalogSw.SelectedItem = sw_function_object[0];
                // The local index is updated as well, so the reselect below restores entry 0
                // rather than the function HDMI just took.
                AnalogSw_Select = 0;
            }

            // The list is refilled from the full array so that items removed on earlier calls come
            // back. Clearing the items also drops the selection, which is why it is restored at
            // the end.
            if (HdmiSw_Select >= 0)
            {
                comboBoxAnalogSw.Items.Clear();
                comboBoxAnalogSw.Items.AddRange(sw_function_object);
                // Entry 2 is always removed from the analog list. The analog handler removes entry
                // 3 from the HDMI list in the same way, so each of these two entries is offered in
                // only one of the boxes.
                comboBoxAnalogSw.Items.Remove(sw_function_object[2]);
                // Entry 0 is never removed, so both boxes can hold it at once; any other HDMI
                // choice is hidden from analog.
                if (HdmiSw_Select > 0)
                    comboBoxAnalogSw.Items.Remove(sw_function_object[HdmiSw_Select]);
                
                // Restores analog's selection by index, which is entry 0 when it was reset above.
                comboBoxAnalogSw.SelectedItem = sw_function_object[AnalogSw_Select];
            }
        }

        /// <summary>
        /// Mirror of the HDMI handler with the roles swapped: the HDMI box gives way on a clash and
        /// has its list refilled.
        /// </summary>
        private void comboBoxAnalogSw_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int HdmiSw_Select = get_hdmisw_index();
          
            int AnalogSw_Select = get_analogsw_index();

            if (HdmiSw_Select == AnalogSw_Select)
            {
                comboBoxHdmiSw.SelectedItem = sw_function_object[0];
                HdmiSw_Select = 0;
            }

            if (AnalogSw_Select >= 0)
            {
                comboBoxHdmiSw.Items.Clear();
                comboBoxHdmiSw.Items.AddRange(sw_function_object);
                // Entry 3 is always kept out of the HDMI list, matching entry 2 being kept out of
                // the analog list.
                comboBoxHdmiSw.Items.Remove(sw_function_object[3]);
                if (AnalogSw_Select > 0)
                    comboBoxHdmiSw.Items.Remove(sw_function_object[AnalogSw_Select]);
                comboBoxHdmiSw.SelectedItem = sw_function_object[HdmiSw_Select];
            }
        }

        //---------------------パラレル入力1コンボボックス-------------------------//
        private void comboBoxParallelIn1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs when the user commits an In1 choice. It stops In2 and In3 from repeating In1's
            // function or each other's. Steps: read all three positions, reset clashes with In1 to
            // entry 0, then refill the In2 and In3 lists and restore their selections. In1's own
            // list is not refilled here.
            int parallelIn1_Select = get_parallel_in1_index();
 
            int parallelIn2_Select = get_parallel_in2_index();

            int parallelIn3_Select = get_parallel_in3_index();

            // The five product branches follow the same order and arrays as the lookups. The first
            // three differ only in the array they use; the last two also remove paired entries.
            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                // Only positions above 1 are exclusive, so entries 0 and 1 may be chosen on
                // several inputs at once. Only an exact match with In1 is reset here.
                if (parallelIn1_Select > 1)
                {
                    if (parallelIn1_Select == parallelIn2_Select)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v106[0];//nothing
                        // The local index is updated too. Without it, In2's old position would be
                        // hidden from In3's list and reselected in In2 below.
                        parallelIn2_Select = 0; 
                    }

                    if (parallelIn1_Select == parallelIn3_Select)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v106[0];//nothing
                        parallelIn3_Select = 0; 
                    }

                }

                // When In1's item was not found (-1), the lists are left as they are.
                if (parallelIn1_Select >= 0)
                {
                    //comboboxParallelIN2
                    comboBoxParallelIn2.Items.Clear();
                    // In2 gets the full array minus In1's choice and In3's choice (each only when
                    // above 1). In2's own choice stays in the list so it can be reselected.
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v106);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v106[parallelIn1_Select]);

                    if (parallelIn3_Select > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v106[parallelIn3_Select]);
                    }

                    // Restores In2's selection, which Clear dropped; it is entry 0 if reset above.
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v106[parallelIn2_Select];

                    //comboboxParallelIN3
                    comboBoxParallelIn3.Items.Clear();
                    // In3 is refilled the same way, minus In1's choice and In2's choice.
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v106);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v106[parallelIn1_Select]);

                    if (parallelIn2_Select > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v106[parallelIn2_Select]);
                    }

                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v106[parallelIn3_Select];
                }
            }
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                // v105 branch: same steps as v106–v107, using the array it shares with v104.
                if (parallelIn1_Select > 1)
                {
                    if (parallelIn1_Select == parallelIn2_Select)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[0];//nothing
                        parallelIn2_Select = 0; 
                    }

                    if (parallelIn1_Select == parallelIn3_Select)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[0];//nothing
                        parallelIn3_Select = 0; 
                    }

                }

                if (parallelIn1_Select >= 0)
                {
                    //comboboxParallelIN2
                    comboBoxParallelIn2.Items.Clear();
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelIn1_Select]);

                    if (parallelIn3_Select > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelIn3_Select]);
                    }

                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[parallelIn2_Select];

                    //comboboxParallelIN3
                    comboBoxParallelIn3.Items.Clear();
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelIn1_Select]);

                    if (parallelIn2_Select > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelIn2_Select]);
                    }

                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[parallelIn3_Select];
                }
            }
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                // v104 branch: same array and steps as v105.
                if (parallelIn1_Select > 1)
                {
                    if (parallelIn1_Select == parallelIn2_Select)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[0];//nothing
                        parallelIn2_Select = 0; 
                    }

                    if (parallelIn1_Select == parallelIn3_Select)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[0];//nothing
                        parallelIn3_Select = 0; 
                    }

                }

                if (parallelIn1_Select >= 0)
                {
                    //comboboxParallelIN2
                    comboBoxParallelIn2.Items.Clear();
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelIn1_Select]);

                    if (parallelIn3_Select > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelIn3_Select]);
                    }

                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[parallelIn2_Select];

                    //comboboxParallelIN3
                    comboBoxParallelIn3.Items.Clear();
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelIn1_Select]);

                    if (parallelIn2_Select > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelIn2_Select]);
                    }

                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[parallelIn3_Select];
                }
            }
            else if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                // Full-array products add paired entries: taking one member of a pair also hides
                // its partner from the other inputs.
                if (parallelIn1_Select > 1)
                {
                    if (parallelIn1_Select == parallelIn2_Select)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object[0];//nothing
                        parallelIn2_Select = 0; 
                    }

                    if (parallelIn1_Select == parallelIn3_Select)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object[0];//nothing
                        parallelIn3_Select = 0; 
                    }

                }

                if (parallelIn1_Select >= 0)
                {

                    //comboboxParallelIN2
                    comboBoxParallelIn2.Items.Clear();
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelIn1_Select]);

                    // Pairs in the full array are 6–7, 8–9, 17–18, 19–20 and 21–22. For example,
                    // In1 = 17 removes 17 and then 18 from In2's list; In1 = 18 removes 18 and
                    // then 17.
                    switch (parallelIn1_Select)
                    {
                    case 6:
                    case 8:
                    case 17:
                    case 19:
                    case 21:
                        // The first member of a pair removes the entry after it.
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelIn1_Select + 1]);
                        break;
                    case 7:
                    case 9:
                    case 18:
                    case 20:
                    case 22:
                        // The second member of a pair removes the entry before it.
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelIn1_Select - 1]);
                        break;
                    default:
                        break;
                    }

                    // In3's choice and its partner are hidden from In2 as well, by the same pair
                    // rule.
                    if (parallelIn3_Select > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelIn3_Select]);

                        switch (parallelIn3_Select)
                        {
                        case 6:
                        case 8:
                        case 17:
                        case 19:
                        case 21:
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelIn3_Select + 1]);
                            break;
                        case 7:
                        case 9:
                        case 18:
                        case 20:
                        case 22:
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelIn3_Select - 1]);
                            break;
                        default:
                            break;
                        }
                    }

                    // Restores In2's selection after the refill.
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object[parallelIn2_Select];

                    //comboboxParallelIN3
                    comboBoxParallelIn3.Items.Clear();
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelIn1_Select]);

                    // In3's list gets the same pair removals for In1's choice.
                    switch (parallelIn1_Select)
                    {
                    case 6:
                    case 8:
                    case 17:
                    case 19:
                    case 21:
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelIn1_Select + 1]);
                        break;
                    case 7:
                    case 9:
                    case 18:
                    case 20:
                    case 22:
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelIn1_Select - 1]);
                        break;
                    default:
                        break;
                    }


                    // In2's choice and its partner are hidden from In3.
                    if (parallelIn2_Select > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelIn2_Select]);

                        switch (parallelIn2_Select)
                        {
                        case 6:
                        case 8:
                        case 17:
                        case 19:
                        case 21:
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelIn2_Select + 1]);
                            break;
                        case 7:
                        case 9:
                        case 18:
                        case 20:
                        case 22:
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelIn2_Select - 1]);
                            break;
                        default:
                            break;
                        }
                    }

                    // Restores In3's selection after the refill.
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object[parallelIn3_Select];
                }
            }
            else
            {
                // Remaining products use the v204 array. Its pairs above 9 start one position
                // lower than in the full array: 6–7, 8–9, 16–17, 18–19 and 20–21.
                if (parallelIn1_Select > 1)
                {
                    if (parallelIn1_Select == parallelIn2_Select)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v204[0];//nothing
                        parallelIn2_Select = 0; 
                    }

                    if (parallelIn1_Select == parallelIn3_Select)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v204[0];//nothing
                        parallelIn3_Select = 0; 
                    }

                }

                if (parallelIn1_Select >= 0)
                {

                    //comboboxParallelIN2
                    comboBoxParallelIn2.Items.Clear();
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v204);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelIn1_Select]);

                    // Example: In1 = 16 removes 16 and 17 from In2's list; In1 = 21 removes 21 and
                    // 20.
                    switch (parallelIn1_Select)
                    {
                    case 6:
                    case 8:
                    case 16:
                    case 18:
                    case 20:
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelIn1_Select + 1]);
                        break;
                    case 7:
                    case 9:
                    case 17:
                    case 19:
                    case 21:
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelIn1_Select - 1]);
                        break;
                    default:
                        break;
                    }

                    if (parallelIn3_Select > 1)
                    {
                        // In3's choice and its v204 partner are hidden from In2.
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelIn3_Select]);

                        switch (parallelIn3_Select)
                        {
                        case 6:
                        case 8:
                        case 16:
                        case 18:
                        case 20:
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelIn3_Select + 1]);
                            break;
                        case 7:
                        case 9:
                        case 17:
                        case 19:
                        case 21:
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelIn3_Select - 1]);
                            break;
                        default:
                            break;
                        }
                    }

                    // Restores In2's selection from the v204 array.
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v204[parallelIn2_Select];

                    //comboboxParallelIN3
                    comboBoxParallelIn3.Items.Clear();
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v204);
                    if (parallelIn1_Select > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelIn1_Select]);

                    // Same v204 pair rule applied to In3's list for In1's choice.
                    switch (parallelIn1_Select)
                    {
                    case 6:
                    case 8:
                    case 16:
                    case 18:
                    case 20:
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelIn1_Select + 1]);
                        break;
                    case 7:
                    case 9:
                    case 17:
                    case 19:
                    case 21:
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelIn1_Select - 1]);
                        break;
                    default:
                        break;
                    }

                    if (parallelIn2_Select > 1)
                    {
                        // In2's choice and its v204 partner are hidden from In3.
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelIn2_Select]);

                        switch (parallelIn2_Select)
                        {
                        case 6:
                        case 8:
                        case 16:
                        case 18:
                        case 20:
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelIn2_Select + 1]);
                            break;
                        case 7:
                        case 9:
                        case 17:
                        case 19:
                        case 21:
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelIn2_Select - 1]);
                            break;
                        default:
                            break;
                        }
                    }

                    // Restores In3's selection from the v204 array, entry 0 if it was reset above.
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v204[parallelIn3_Select];
                }
            }

        }


    }
}
