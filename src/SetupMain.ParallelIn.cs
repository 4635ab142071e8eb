/*
 * Keeps the three parallel-switch input selectors from sharing a function, and turns the form's
 * current selections into one settings string. When the user commits a choice on input 2 or input
 * 3, the handler reads all three indices as positions in the product's full function array. It
 * clears any other input that holds the same function, then rebuilds the other two lists without
 * the functions already in use and reselects their entries. The COM port and baud rate menu
 * handlers store their choices in shared fields and rebuild the status label from both.
 * get_setting_value joins a header, a four-digit value and ";" for each setting.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Management;         //シリアルポート列挙用
using System.IO.Ports;

namespace KE201PTSetupApplication
{
    public partial class SetupMain : Form
    {
        //パラレルスイッチ入力１でパラレルスイッチ入力、２で各パラレルスイッチ入力機能が重複しないように選択を制限（入力側）（V1.04用）
        private void comboBoxParallelIn2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // All three indices are read before any list changes and are then used as positions in
            // the full function array, not in the trimmed combo lists. Every step below works from
            // these values, and the clash checks update them.
            int parallelInIndex1 = get_parallel_in1_index();
            int parallelInIndex2 = get_parallel_in2_index();
            int parallelInIndex3 = get_parallel_in3_index();

            // The product index picks the function array. The v1.05 and v1.04 branches share one
            // array. The >= KE201PT_v205 test takes that product and any higher index. Whatever no
            // earlier test matches falls to the final else, which uses the v204 array. The ==
            // tests run before the >= test, so an exact match is settled first.
            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {

                // Indices 0 and 1 never count as taken, so those two entries may sit on several
                // inputs at once. Only an index above 1 can clash with another input.
                if (parallelInIndex2 > 1)
                {
                    // If input 1 already holds the function just chosen for input 2, input 1 falls
                    // back to entry 0. Its local index is also set to 0, so the rebuild below
                    // selects entry 0 rather than the entry that is about to be removed from its
                    // list.
                    if (parallelInIndex2 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v106[0];
                        parallelInIndex1 = 0;
                    }
                    // This is the same fallback for input 3. Both checks fire only if inputs 1 and
                    // 3 both held input 2's new index, and then both end on entry 0.
                    if (parallelInIndex2 == parallelInIndex3)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v106[0];
                        parallelInIndex3 = 0;
                    }
                }
                // A negative index for input 2 leaves both lists untouched. Otherwise lists 1 and
                // 3 are rebuilt from scratch.
                if (parallelInIndex2 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    // Each rebuild starts from the full array, so an entry removed after an
                    // earlier choice comes back once no other input holds it. Items.Clear also
                    // drops the current selection, which is set again at the end of this block.
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v106);
                    // Input 1's list leaves out the functions of inputs 2 and 3 but keeps its own.
                    // Items.Remove does nothing for an object that is not in the list, so a
                    // repeated or absent entry causes no error.
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v106[parallelInIndex2]);
                    if (parallelInIndex3 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v106[parallelInIndex3]);
                    }
                    // The selection is set by object, taken from the full array at input 1's
                    // index. That index is 0 if the check above reset it. Assigning SelectedItem
                    // from code does not raise SelectionChangeCommitted, so this line does not run
                    // the input handlers again.
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v106[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn3.Items.Clear();
                    // Input 3's list is built the same way: the full array, minus the functions of
                    // input 2 and input 1, then input 3's own entry is reselected.
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v106);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v106[parallelInIndex2]);
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v106[parallelInIndex1]);
                    }
                    // If input 3 clashed with input 2, its index was reset to 0 above, and entry 0
                    // is selected here.
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v106[parallelInIndex3];
                }
            }
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {

                // This branch for v1.05 repeats the steps of the v1.06–v1.07 branch with the
                // shared v1.04/v1.05 array. Entry 0 of that array is the fallback on a clash.
                if (parallelInIndex2 > 1)
                {
                    if (parallelInIndex2 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex2 == parallelInIndex3)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex3 = 0;
                    }
                }
                // This rebuild mirrors the one above: list 1 drops the entries of inputs 2 and 3,
                // list 3 drops those of inputs 2 and 1, and each list reselects its own input's
                // entry.
                if (parallelInIndex2 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex2]);
                    if (parallelInIndex3 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex3]);
                    }
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn3.Items.Clear();
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex2]);
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex1]);
                    }
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex3];
                }
            }
            //KE-201PT_v1.04
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                // The v1.04 branch matches the v1.05 branch line for line and uses the same array.
                // It is reached only when the product index equals KE201PT_v104.
                if (parallelInIndex2 > 1)
                {
                    if (parallelInIndex2 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex2 == parallelInIndex3)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex3 = 0;
                    }
                }
                // As in the branches above, both lists are rebuilt only when input 2's index is
                // zero or more.
                if (parallelInIndex2 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex2]);
                    if (parallelInIndex3 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex3]);
                    }
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn3.Items.Clear();
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex2]);
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex1]);
                    }
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex3];
                }
            }
            //KE-201PT_v2.05以降
            else if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                // From v2.05 on, the clash check still compares exact indices only. Keeping paired
                // functions apart is done below by removing entries from the other lists.
                if (parallelInIndex2 > 1)
                {
                    if (parallelInIndex2 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex2 == parallelInIndex3)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object[0];
                        parallelInIndex3 = 0;
                    }
                }
                // The rebuild in this branch adds pair handling. Taking one member of an adjacent
                // pair also removes its partner from the other lists.
                if (parallelInIndex2 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    // The list is filled from parallel_in_function_object, the array used for the
                    // product at KE201PT_v205 and above.
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex2]);
                    // The pairs in this array are (6,7), (8,9), (17,18), (19,20) and (21,22). The
                    // first member of a pair removes index + 1, and the second removes index − 1.
                    // Example: input 2 at 17 takes entries 17 and 18 out of input 1's list, and at
                    // 18 it takes 18 and 17. Any other index takes no partner out. This switch
                    // sits outside the > 1 test, which changes nothing because every case is above
                    // 1.
                    switch (parallelInIndex2)
                    {
                        case 6:    //HDMI→AVMUTE→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 17:   //PC→HDMI→BROS
                        case 19:   //PC→AVADP→BROS
                        case 21:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex2 + 1]);
                            break;
                        case 7:    //AVADP→AVMUTE→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→HDMI→BROS
                        case 22:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex2 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 3's function and its pair partner are removed in the same way, but
                    // only when input 3 holds an index above 1. An input on entry 0 or 1 removes
                    // nothing.
                    if (parallelInIndex3 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex3]);
                        switch (parallelInIndex3)
                        {
                            case 6:    //HDMI→AVMUTE→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 17:   //PC→HDMI→BROS
                            case 19:   //PC→AVADP→BROS
                            case 21:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex3 + 1]);
                                break;
                            case 7:    //AVADP→AVMUTE→BROS
                            case 9:    //AVADP→AV2.0→BROS
                            case 18:   //PC→AVADP→BROS
                            case 20:   //PC→HDMI→BROS
                            case 22:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex3 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 1 is reselected by object from the full array. After a clash reset its
                    // index is 0, and entry 0 is never removed from any list.
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn3.Items.Clear();
                    // Input 3's list is rebuilt from the full array. It drops input 2's function
                    // and partner first, then input 1's.
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelInIndex2]);
                    // The pairing is the same as for input 1's list. Cases 21 and 22 have no label
                    // comment but form the same (21,22) pair.
                    switch (parallelInIndex2)
                    {
                        case 6:    //HDMI→AVMUTE→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 17:   //PC→HDMI→BROS
                        case 19:   //PC→AVADP→BROS
                        case 21:
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelInIndex2 + 1]);
                            break;
                        case 7:    //AVADP→AVMUTE→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→HDMI→BROS
                        case 22:
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelInIndex2 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 1's function and partner are removed only when input 1 holds an index
                    // above 1, so after a reset to 0 nothing is removed here.
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelInIndex1]);
                        switch (parallelInIndex1)
                        {
                            case 6:    //HDMI→AVMUTE→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 17:   //PC→HDMI→BROS
                            case 19:   //PC→AVADP→BROS
                            case 21:   //PC→BROS
                                comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelInIndex1 + 1]);
                                break;
                            case 7:   //AVADP→AVMUTE→BROS
                            case 9:   //AVADP→AV2.0→BROS
                            case 18:  //PC→AVADP→BROS
                            case 20:  //PC→HDMI→BROS
                            case 22:  //PC→BROS
                                comboBoxParallelIn3.Items.Remove(parallel_in_function_object[parallelInIndex1 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 3 is reselected by object from the full array at its index, which is 0
                    // after a clash reset.
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object[parallelInIndex3];
                }
            }
            //KE-201PT_v2.00～v2.04
            else
            {
                // This branch takes every product index that none of the tests above matched, and
                // it uses the v204 array with the same flow as v2.05. Example: input 2 set to 6
                // while input 1 is also on 6 and input 3 is on 0. Input 1 resets to 0, lists 1 and
                // 3 both lose entries 6 and 7, and both select entry 0.
                if (parallelInIndex2 > 1)
                {
                    if (parallelInIndex2 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v204[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex2 == parallelInIndex3)
                    {
                        comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v204[0];
                        parallelInIndex3 = 0;
                    }
                }
                if (parallelInIndex2 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v204);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex2]);
                    // The pairs in the v204 array are (6,7), (8,9), (16,17), (18,19) and (20,21),
                    // so the last three pairs sit one position lower than in the v2.05 array.
                    // Example: input 2 at 16 removes entries 16 and 17 from input 1's list, and at
                    // 21 it removes 21 and 20.
                    switch (parallelInIndex2)
                    {
                        case 6:    //HDMI→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 16:   //PC→HDMI→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex2 + 1]);
                            break;
                        case 7:    //AVADP→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 17:   //PC→AVADP→BROS
                        case 19:   //PC→HDMI→BROS
                        case 21:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex2 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 3's entry and its partner leave input 1's list only when input 3 holds
                    // an index above 1. The case labels are the same v204 pairs.
                    if (parallelInIndex3 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex3]);
                        switch (parallelInIndex3)
                        {
                            case 6:    //HDMI→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 16:   //PC→HDMI→BROS
                            case 18:   //PC→AVADP→BROS
                            case 20:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex3 + 1]);
                                break;
                            case 7:    //AVADP→BROS
                            case 9:    //AVADP→AV2.0→BROS
                            case 17:   //PC→AVADP→BROS
                            case 19:   //PC→HDMI→BROS
                            case 21:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex3 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 1's index is 0 here if it clashed with input 2 above. Entry 0 is
                    // always kept in the rebuilt list.
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v204[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn3.Items.Clear();
                    // Input 3's list drops input 2's entry and its v204 partner, then input 1's
                    // entry and partner if input 1 is above 1.
                    comboBoxParallelIn3.Items.AddRange(parallel_in_function_object_v204);
                    if (parallelInIndex2 > 1)
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelInIndex2]);
                    switch (parallelInIndex2)
                    {
                        case 6:    //HDMI→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 16:   //PC→HDMI→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→BROS
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelInIndex2 + 1]);
                            break;
                        case 7:    //AVADP→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 17:   //PC→AVADP→BROS
                        case 19:   //PC→HDMI→BROS
                        case 21:   //PC→BROS
                            comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelInIndex2 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 1's pair is removed from input 3's list with the same even/odd split
                    // as the switch before it, using v204 positions.
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelInIndex1]);
                        switch (parallelInIndex1)
                        {
                            case 6:    //HDMI→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 16:   //PC→HDMI→BROS
                            case 18:   //PC→AVADP→BROS
                            case 20:   //PC→BROS
                                comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelInIndex1 + 1]);
                                break;
                            case 7:   //AVADP→BROS
                            case 9:   //AVADP→AV2.0→BROS
                            case 17:  //PC→AVADP→BROS
                            case 19:  //PC→HDMI→BROS
                            case 21:  //PC→BROS
                                comboBoxParallelIn3.Items.Remove(parallel_in_function_object_v204[parallelInIndex1 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 3 is reselected from the v204 array by its index. Because this is done
                    // in code, it does not raise SelectionChangeCommitted.
                    comboBoxParallelIn3.SelectedItem = parallel_in_function_object_v204[parallelInIndex3];
                }
            }
        }

        //パラレルスイッチ入力３でパラレルスイッチ入力、２で各パラレルスイッチ入力機能が重複しないように選択を制限（入力側）（V1.04用）
        private void comboBoxParallelIn3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This handler mirrors the one for input 2 with the roles of inputs 2 and 3 swapped. A
            // change committed on input 3 resets inputs 1 and 2 when they hold its index above 1,
            // then rebuilds lists 1 and 2 from the snapshot indices taken here.
            int parallelInIndex1 = get_parallel_in1_index();
            int parallelInIndex2 = get_parallel_in2_index();
            int parallelInIndex3 = get_parallel_in3_index();

            // The product tests and their array choices are the same as in the input 2 handler, in
            // the same order, with the final else taking the v204 array.
            if (comboBoxProductSelect.SelectedIndex == KE201PT_v106_to_v107)
            {
                if (parallelInIndex3 > 1)
                {
                    // If input 1 or input 2 holds the function just chosen for input 3, it falls
                    // back to entry 0, and its local index becomes 0 so the rebuild below selects
                    // entry 0.
                    if (parallelInIndex3 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v106[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex3 == parallelInIndex2)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v106[0];
                        parallelInIndex2 = 0;
                    }
                }
                // A negative index for input 3 leaves both lists untouched. Otherwise lists 1 and
                // 2 are rebuilt from the full array.
                if (parallelInIndex3 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    // Input 1's list leaves out input 3's function and then input 2's. Only
                    // indices above 1 are removed, so entries 0 and 1 stay available.
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v106);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v106[parallelInIndex3]);
                    if (parallelInIndex2 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v106[parallelInIndex2]);
                    }
                    // Input 1 is reselected by object from the full array. The assignment does not
                    // raise SelectionChangeCommitted, so neither input handler runs again.
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v106[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn2.Items.Clear();
                    // Input 2's list leaves out the functions of input 3 and input 1, then
                    // reselects input 2's own entry, which is 0 after a clash reset.
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v106);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v106[parallelInIndex3]);
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v106[parallelInIndex1]);
                    }
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v106[parallelInIndex2];
                }
            }
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v105)
            {
                // The v1.05 steps are the same as those above, but with the shared v1.04/v1.05
                // array.
                if (parallelInIndex3 > 1)
                {
                    if (parallelInIndex3 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex3 == parallelInIndex2)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex2 = 0;
                    }
                }
                if (parallelInIndex3 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex3]);
                    if (parallelInIndex2 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex2]);
                    }
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn2.Items.Clear();
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex3]);
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex1]);
                    }
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex2];
                }
            }
            //KE-201PT_v1.04
            else if (comboBoxProductSelect.SelectedIndex == KE201PT_v104)
            {
                // The v1.04 branch is identical to the v1.05 branch and uses the same array. It is
                // reached only when the product index equals KE201PT_v104.
                if (parallelInIndex3 > 1)
                {
                    if (parallelInIndex3 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex3 == parallelInIndex2)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[0];
                        parallelInIndex2 = 0;
                    }
                }
                if (parallelInIndex3 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex3]);
                    if (parallelInIndex2 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex2]);
                    }
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn2.Items.Clear();
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v104_v105);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex3]);
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v104_v105[parallelInIndex1]);
                    }
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v104_v105[parallelInIndex2];
                }
            }
            //KE-201PT_v2.05以降
            else if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                // For v2.05 and later the clash reset still compares exact indices. Pair partners
                // are kept apart by the list removals below.
                if (parallelInIndex3 > 1)
                {
                    if (parallelInIndex3 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex3 == parallelInIndex2)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object[0];
                        parallelInIndex2 = 0;
                    }
                }
                if (parallelInIndex3 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex3]);
                    // This uses the same pairs as the input 2 handler: (6,7), (8,9), (17,18),
                    // (19,20) and (21,22). Example: input 3 at 20 removes entries 20 and 19 from
                    // input 1's list. Indices outside the pairs remove no partner.
                    switch (parallelInIndex3)
                    {
                        case 6:    //HDMI→AVMUTE→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 17:   //PC→HDMI→BROS
                        case 19:   //PC→AVADP→BROS
                        case 21:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex3 + 1]);
                            break;
                        case 7:    //AVADP→AVMUTE→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→HDMI→BROS
                        case 22:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex3 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 2's function and partner are removed from input 1's list only when
                    // input 2 holds an index above 1.
                    if (parallelInIndex2 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex2]);
                        switch (parallelInIndex2)
                        {
                            case 6:    //HDMI→AVMUTE→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 17:   //PC→HDMI→BROS
                            case 19:   //PC→AVADP→BROS
                            case 21:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex2 + 1]);
                                break;
                            case 7:    //AVADP→AVMUTE→BROS
                            case 9:    //AVADP→AV2.0→BROS
                            case 18:   //PC→AVADP→BROS
                            case 20:   //PC→HDMI→BROS
                            case 22:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object[parallelInIndex2 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 1 is selected by object from the full array at its snapshot index.
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn2.Items.Clear();
                    // Input 2's list is rebuilt from the full array. It drops input 3's function
                    // and partner, then input 1's.
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelInIndex3]);
                    // Cases 21 and 22 have no label comment but are the (21,22) pair handled like
                    // the others.
                    switch (parallelInIndex3)
                    {
                        case 6:    //HDMI→AVMUTE→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 17:   //PC→HDMI→BROS
                        case 19:   //PC→AVADP→BROS
                        case 21:
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelInIndex3 + 1]);
                            break;
                        case 7:    //AVADP→AVMUTE→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→HDMI→BROS
                        case 22:
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelInIndex3 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 1's pair is taken out of input 2's list only when input 1 holds an
                    // index above 1. After a reset to 0, nothing is removed.
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelInIndex1]);
                        switch (parallelInIndex1)
                        {
                            case 6:    //HDMI→AVMUTE→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 17:   //PC→HDMI→BROS
                            case 19:   //PC→AVADP→BROS
                            case 21:   //PC→BROS
                                comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelInIndex1 + 1]);
                                break;
                            case 7:   //AVADP→AVMUTE→BROS
                            case 9:   //AVADP→AV2.0→BROS
                            case 18:  //PC→AVADP→BROS
                            case 20:  //PC→HDMI→BROS
                            case 22:  //PC→BROS
                                comboBoxParallelIn2.Items.Remove(parallel_in_function_object[parallelInIndex1 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 2 is reselected from the full array at its index, which is 0 if it
                    // clashed with input 3.
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object[parallelInIndex2];
                }
            }
            //KE-201PT_v2.00～v2.04
            else
            {
                // As in the input 2 handler, this branch takes every product index not matched
                // above and uses the v204 array. Its pairs are (6,7), (8,9), (16,17), (18,19) and
                // (20,21).
                if (parallelInIndex3 > 1)
                {
                    if (parallelInIndex3 == parallelInIndex1)
                    {
                        comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v204[0];
                        parallelInIndex1 = 0;
                    }
                    if (parallelInIndex3 == parallelInIndex2)
                    {
                        comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v204[0];
                        parallelInIndex2 = 0;
                    }
                }
                if (parallelInIndex3 >= 0)
                {
                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn1.Items.Clear();
                    comboBoxParallelIn1.Items.AddRange(parallel_in_function_object_v204);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex3]);
                    // Example: input 3 at 17 is the second member of (16,17), so entries 17 and 16
                    // both leave input 1's list. At 18 it removes 18 and 19.
                    switch (parallelInIndex3)
                    {
                        case 6:    //HDMI→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 16:   //PC→HDMI→BROS
                        case 18:   //PC→AVADP→BROS
                        case 20:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex3 + 1]);
                            break;
                        case 7:    //AVADP→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 17:   //PC→AVADP→BROS
                        case 19:   //PC→HDMI→BROS
                        case 21:   //PC→BROS
                            comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex3 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 2's entry and partner leave input 1's list only when input 2 holds an
                    // index above 1, using the same v204 pairs.
                    if (parallelInIndex2 > 1)
                    {
                        comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex2]);
                        switch (parallelInIndex2)
                        {
                            case 6:    //HDMI→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 16:   //PC→HDMI→BROS
                            case 18:   //PC→AVADP→BROS
                            case 20:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex2 + 1]);
                                break;
                            case 7:    //AVADP→BROS
                            case 9:    //AVADP→AV2.0→BROS
                            case 17:   //PC→AVADP→BROS
                            case 19:   //PC→HDMI→BROS
                            case 21:   //PC→BROS
                                comboBoxParallelIn1.Items.Remove(parallel_in_function_object_v204[parallelInIndex2 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 1 keeps entry 0 after a clash reset, and entry 0 is never removed, so
                    // the reselect can find it.
                    comboBoxParallelIn1.SelectedItem = parallel_in_function_object_v204[parallelInIndex1];

                    //入力１が0でない場合は入力が重ならないよう入力欄を修正する
                    comboBoxParallelIn2.Items.Clear();
                    // Input 2's list drops input 3's entry and partner, then input 1's entry and
                    // partner, all at v204 positions.
                    comboBoxParallelIn2.Items.AddRange(parallel_in_function_object_v204);
                    if (parallelInIndex3 > 1)
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelInIndex3]);
                    switch (parallelInIndex3)
                    {
                        case 6:    //HDMI→BROS
                        case 8:    //HDMI→AV2.0→BROS
                        case 16:   //PC→HDMI→BROS
                        case 18:    //PC→AVADP→BROS
                        case 20:   //PC→BROS
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelInIndex3 + 1]);
                            break;
                        case 7:    //AVADP→BROS
                        case 9:    //AVADP→AV2.0→BROS
                        case 17:    //PC→AVADP→BROS
                        case 19:   //PC→HDMI→BROS
                        case 21:   //PC→BROS
                            comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelInIndex3 - 1]);
                            break;
                        default:
                            break;
                    }
                    // Input 1's pair is removed from input 2's list only when input 1 holds an
                    // index above 1.
                    if (parallelInIndex1 > 1)
                    {
                        comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelInIndex1]);
                        switch (parallelInIndex1)
                        {
                            case 6:    //HDMI→BROS
                            case 8:    //HDMI→AV2.0→BROS
                            case 16:   //PC→HDMI→BROS
                            case 18:   //PC→AVADP→BROS
                            case 20:   //PC→BROS
                                comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelInIndex1 + 1]);
                                break;
                            case 7:   //AVADP→BROS
                            case 9:   //AVADP→AV2.0→BROS
                            case 17:  //PC→AVADP→BROS
                            case 19:  //PC→HDMI→BROS
                            case 21:  //PC→BROS
                                comboBoxParallelIn2.Items.Remove(parallel_in_function_object_v204[parallelInIndex1 - 1]);
                                break;
                            default:
                                break;
                        }
                    }
                    // Input 2 is reselected by object from the v204 array at its snapshot index.
                    comboBoxParallelIn2.SelectedItem = parallel_in_function_object_v204[parallelInIndex2];
                }
            }
        }

        //COMポート選択メニューの動作***********************************************
        private void toolStripMenuItemComPort_DropDownClick(object sender, ToolStripItemClickedEventArgs e)
        {
            // The full menu text is kept as the port's display name, and the regex below pulls out
            // the part stored in select_com_port.
            string action_port_name = e.ClickedItem.Text;

            select_com_port_name = action_port_name;
            // The label is fully reassigned, not appended to, so repeated choices do not pile up
            // text. It always shows the current port name followed by the current baud rate.
            // Example: port text "COM3" with baudrate "9600" gives "選択ポート:COM3 9600bps".
            toolStripStatusLabelPort.Text = "選択ポート:";
            toolStripStatusLabelPort.Text += select_com_port_name;
            toolStripStatusLabelPort.Text += " ";
            toolStripStatusLabelPort.Text += baudrate;
            toolStripStatusLabelPort.Text += "bps";

            // Only the part of the text matched by com_port_pattern is stored here, while the
            // label keeps the full display name. When the pattern does not match, Match.Value is
            // an empty string.
            select_com_port = com_port_pattern.Match(action_port_name).Value;
        }
        //COMポート選択メニューの動作***********************************************

        //BaudRate選択メニューの動作************************************************
        private void toolStripMenuItemBaudrate_DropDownClick(object sender, ToolStripItemClickedEventArgs e)
        {
            // The baud rate is stored as the menu item's text, not parsed to a number. The port
            // fields are left as they are.
            string action_baudrate = e.ClickedItem.Text;

            baudrate = action_baudrate;
            // The label is rebuilt from both shared fields, so choosing a rate keeps the port
            // already shown, and choosing a port keeps the rate.
            toolStripStatusLabelPort.Text = "選択ポート:";
            toolStripStatusLabelPort.Text += select_com_port_name;
            toolStripStatusLabelPort.Text += " ";
            toolStripStatusLabelPort.Text += baudrate;
            toolStripStatusLabelPort.Text += "bps";
        }
        //BaudRate選択メニューの動作************************************************

        //設定データ初期化ボタンの動作**********************************************
        private void buttonResetData_Click(object sender, EventArgs e)
        {
            string resetConfMsg = "設定データを初期化しますか？";
            Boolean resetConfExec = false;
            // Only a Yes answer goes on to reset. Any other result leaves resetConfExec false and
            // returns with nothing changed.
            DialogResult dlg = MessageBox.Show(resetConfMsg,
                   "データ初期化",
                   MessageBoxButtons.YesNo);
            if (dlg == DialogResult.Yes)
            {
                resetConfExec = true;
            }
            else if (dlg == DialogResult.No || dlg == DialogResult.Cancel)
            {
                resetConfExec = false;
            }

            if (resetConfExec == false)
            {
                return;
            }

            // The product index is saved before init_user_config and put back afterwards. Whatever
            // the reset does to the product combo box, the user's product choice survives the
            // reset.
            int product_index = comboBoxProductSelect.SelectedIndex;
            init_user_config();
            comboBoxProductSelect.SelectedIndex = product_index;
        }
        //設定データ初期化ボタンの動作**********************************************

        //コンボボックスの値から設定値文字列取得***************************************
        private string get_setting_value()
        {
            // The string is built field by field, each as a header, then the value as a
            // zero-padded four-digit integer, then ";". Example: SelectedIndex 3 gives "0003;" and
            // 12 gives "0012;". A SelectedIndex of -1 gives "-0001;", and a value of 10000 or more
            // gives more than four digits.
            string setting_value = "";

            setting_value += head_vaf;
            setting_value += comboBoxAnalogFormat.SelectedIndex.ToString("D4") + ";";

            setting_value += head_var;
            setting_value += comboBoxRgbAutoSetup.SelectedIndex.ToString("D4") + ";";

            // The van field is added only when the product index is at or above KE201PT_v204. For
            // lower indices it is left out entirely rather than zero-filled, so the string is
            // shorter and later fields move up.
            if (comboBoxProductSelect.SelectedIndex >= KE201PT_v204)
            {
                setting_value += head_van;
                setting_value += comboBoxNosignalFunc.SelectedIndex.ToString("D4") + ";";

            }

            setting_value += head_vhp;
            setting_value += comboBoxHdmiHpdTiming.SelectedIndex.ToString("D4") + ";";

            // The vhd field appears only at or above KE201PT_v205, so a v2.04 product gets van but
            // not vhd.
            if (comboBoxProductSelect.SelectedIndex >= KE201PT_v205)
            {
                setting_value += head_vhd;
                setting_value += comboBoxHdcpDisable.SelectedIndex.ToString("D4") + ";";
            }

            setting_value += head_aav;
            setting_value += comboBoxAnalogAudioVolume.SelectedIndex.ToString("D4") + ";";

            setting_value += head_ahv;
            setting_value += comboBoxHdmiAudioVolume.SelectedIndex.ToString("D4") + ";";

            setting_value += head_aar;
            setting_value += comboBoxAnalogAudioRoot.SelectedIndex.ToString("D4") + ";";

            setting_value += head_ahr;
            setting_value += comboBoxHdmiAudioRoot.SelectedIndex.ToString("D4") + ";";

            // The analog EDID resolution, the HDMI and analog switch values and the parallel
            // inputs and outputs come from helper getters, not from SelectedIndex. The encoded
            // number is whatever those getters return.
            setting_value += head_ear;
            setting_value += get_analog_edidreso_index().ToString("D4") + ";";

            setting_value += head_ehr;
            setting_value += comboBoxHdmiEdidReso.SelectedIndex.ToString("D4") + ";";

            setting_value += head_ehs;
            setting_value += comboBoxHdmiEdidAudioFs.SelectedIndex.ToString("D4") + ";";

            setting_value += head_ehb;
            setting_value += comboBoxHdmiEdidAudioBits.SelectedIndex.ToString("D4") + ";";

            setting_value += head_ehc;
            setting_value += comboBoxHdmiEdidAudioCh.SelectedIndex.ToString("D4") + ";";

            setting_value += head_ehm;
            setting_value += comboBoxHdmiEdidMode.SelectedIndex.ToString("D4") + ";";

            setting_value += head_swh;
            setting_value += get_hdmisw_index().ToString("D4") + ";";

            setting_value += head_swa;
            setting_value += get_analogsw_index().ToString("D4") + ";";

            // These are the same parallel-input indices that the handlers above use as positions
            // in the full function array, so the string records positions in that array.
            setting_value += head_pi1;
            setting_value += get_parallel_in1_index().ToString("D4") + ";";

            setting_value += head_pi2;
            setting_value += get_parallel_in2_index().ToString("D4") + ";";

            setting_value += head_pi3;
            setting_value += get_parallel_in3_index().ToString("D4") + ";";

            setting_value += head_po1;
            setting_value += get_parallel_out1_index().ToString("D4") + ";";

            setting_value += head_po2;
            setting_value += get_parallel_out2_index().ToString("D4") + ";";

            setting_value += head_po3;
            setting_value += get_parallel_out3_index().ToString("D4") + ";";

            setting_value += head_cbr;
            setting_value += comboBoxExtRs232cBaudrate.SelectedIndex.ToString("D4") + ";";

            setting_value += head_cpa;
            setting_value += comboBoxExtRs232cParity.SelectedIndex.ToString("D4") + ";";

            setting_value += head_csb;
            setting_value += comboBoxExtRs232cStopBit.SelectedIndex.ToString("D4") + ";";

            //外部制御(電源リセット)
            setting_value += head_dpc;
            // The external power control fields follow the RS-232C fields in a fixed order. Only
            // dpd below depends on the product.
            setting_value += comboBoxExtControlPowerCommand.SelectedIndex.ToString("D4") + ";";

            setting_value += head_dps;
            setting_value += comboBoxExtControlPowerScreenLink.SelectedIndex.ToString("D4") + ";";

            setting_value += head_dpr;
            setting_value += comboBoxExtControlPowerRepeat.SelectedIndex.ToString("D4") + ";";

            // The power repeat-delay field is written only at or above KE201PT_v200_to_v203. The
            // AV-mute repeat-delay field below uses the same test.
            if (comboBoxProductSelect.SelectedIndex >= KE201PT_v200_to_v203)
            {
                setting_value += head_dpd;
                setting_value += comboBoxExtControlPowerRepeatDelay.SelectedIndex.ToString("D4") + ";";
            }

            setting_value += head_dpt;
            // The disable time comes from a getter rather than a combo index. It is still written
            // with four digits, so 5 becomes "0005;".
            setting_value += get_ext_control_power_disable_time().ToString("D4") + ";";

            //外部制御(AVミュート)
            setting_value += head_dac;
            setting_value += comboBoxExtControlAVMuteCommand.SelectedIndex.ToString("D4") + ";";

            setting_value += head_dar;
            setting_value += comboBoxExtControlAVMuteRepeat.SelectedIndex.ToString("D4") + ";";

            if (comboBoxProductSelect.SelectedIndex >= KE201PT_v200_to_v203)
            {
                setting_value += head_dad;
                setting_value += comboBoxExtControlAVMuteRepeatDelay.SelectedIndex.ToString("D4") + ";";
            }

            //パラレルスイッチ出力設定
            setting_value += head_pm1;
            // Each output mode is written as a flag: 1 ("0001;") when its radio button is checked
            // and 0 ("0000;") otherwise.
            if (radioButtonParallelOut1Status.Checked)
            {
                setting_value += 1.ToString("D4") + ";";
            }
            else
            {
                setting_value += 0.ToString("D4") + ";";
            }
            setting_value += head_pm2;
            if (radioButtonParallelOut2Status.Checked)
            {
                setting_value += 1.ToString("D4") + ";";
            }
            else
            {
                setting_value += 0.ToString("D4") + ";";
            }
            setting_value += head_pm3;
            if (radioButtonParallelOut3Status.Checked)
            {
                setting_value += 1.ToString("D4") + ";";
            }
            else
            {
                setting_value += 0.ToString("D4") + ";";
            }

            setting_value += head_ald;
            // The audio dimmer is the last field. The order of fields is set only by the order of
            // these statements.
            setting_value += comboBoxAudioDimmer.SelectedIndex.ToString("D4") + ";";

            // The result ends with the ";" of the last field. Nothing separates a header from its
            // value beyond whatever the header itself contains.
            return setting_value;
        }
        //コンボボックスの値から設定値文字列取得***************************************
    }
}
