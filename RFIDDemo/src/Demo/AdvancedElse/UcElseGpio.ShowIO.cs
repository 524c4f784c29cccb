/*
 * Decodes a GPIO configuration record received as a byte array and shows it in one of eight copies
 * of the same set of controls. ShowIO picks the copy by index, unhides its group box, loads the
 * decoded fields into its combo boxes, delay box and check boxes, then calls that copy's
 * type-change handler. The type-change handler runs last, after every field is loaded. The partial
 * class also holds the control's Dispose override, which releases the designer component
 * container.
 */
#region
using System;
using System.Windows.Forms;
using SOLRINIX.Bases.Controls;
#endregion

namespace Valsanex.Demo.AdvancedElse {
    public partial class UcElseGpio : BaseControl {
        #region Methods

        #region ShowIO
        /// <summary>
        /// Takes a 1-based group index and a record of at least four bytes, since offsets 0, 2 and
        /// 3 are read. A shorter array throws IndexOutOfRangeException before any control changes.
        /// An index outside 1 to 8 matches no case, so only the final button check runs.
        /// </summary>
        private void ShowIO(int index, byte[] iDataArray) {
            // iXX packs three fields: bits 0-1 are the type, bits 2-4 the output status and bits
            // 5-7 the input status.
            var iXX = iDataArray[0];
            // For example, iXX = 0xA5 (165) gives type 165 & 3 = 1, output (165 >> 2) & 7 = 41 & 7
            // = 1, and input (165 >> 5) & 7 = 5.
            var iType = iXX & 0x03;
            var iOut = (iXX >> 2) & 0x07;
            var iIn = (iXX >> 5) & 0x07;
            // The delay is a whole byte, 0 to 255, and nudIODelay throws
            // ArgumentOutOfRangeException if it falls outside the box's Minimum and Maximum.
            var iDelay = iDataArray[2];
            // iYY holds the extend value in bits 0-1, the push flag in bit 2 and the right flag in
            // bit 3. For example, 0x0E gives extend 2 with both flags set.
            var iYY = iDataArray[3];
            var iExtend = iYY & 0x03;
            var iPushin = (iYY & 0x04) == 0x04;
            var iRight = (iYY & 0x08) == 0x08;

            // Cases 1 to 8 are identical apart from which numbered set of controls they touch. A
            // change to one case must be repeated in all eight.
            switch(index) {
                case 1:
                    // The group is shown and raised only when it is hidden, so a repeat call for a
                    // visible group leaves the z-order alone.
                    if(!grbGPIO1.Visible) {
                        grbGPIO1.Visible = true;
                        grbGPIO1.BringToFront();
                    }

                    // Each decoded field is used directly as a list position. A combo box with
                    // fewer items than the value throws ArgumentOutOfRangeException.
                    cmbIOType1.SelectedIndex = iType;
                    cmbIOOutStatus1.SelectedIndex = iOut;
                    cmbIOInStatus1.SelectedIndex = iIn;
                    nudIODelay1.Value = iDelay;
                    // Only odd types, 1 and 3, load the extend, push and right fields. For types 0
                    // and 2 those controls keep whatever they showed before.
                    if(iType % 2 == 1) {
                        // Type 1 (1 / 2 == 0) puts the extend value in the input-extend list, and
                        // type 3 (3 / 2 == 1) puts it in the output-extend list.
                        if (iType / 2 == 0)
                            cmbIOInExtend1.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend1.SelectedIndex = iExtend;
                        chkIOPush1.Checked = iPushin;
                        chkIORight1.Checked = iRight;
                    }
                    // Both buttons take the output-status list's visibility as it stands at this
                    // point, which is before the type handler below runs.
                    btnIOClose1.Enabled = btnIOOpen1.Enabled = cmbIOOutStatus1.Visible;

                    // The handler is called directly because setting SelectedIndex to the value it
                    // already holds raises no SelectedIndexChanged event. Calling it here makes
                    // the group's layout follow the loaded type either way.
                    cmbIOType1_SelectedIndexChanged(cmbIOType1, new EventArgs());
                    break;

                case 2:
                    if(!grbGPIO2.Visible) {
                        grbGPIO2.Visible = true;
                        grbGPIO2.BringToFront();
                    }

                    cmbIOType2.SelectedIndex = iType;
                    cmbIOOutStatus2.SelectedIndex = iOut;
                    cmbIOInStatus2.SelectedIndex = iIn;
                    nudIODelay2.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend2.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend2.SelectedIndex = iExtend;
                        chkIOPush2.Checked = iPushin;
                        chkIORight2.Checked = iRight;
                    }
                    btnIOClose2.Enabled = btnIOOpen2.Enabled = cmbIOOutStatus2.Visible;

                    cmbIOType2_SelectedIndexChanged(cmbIOType2, new EventArgs());
                    break;

                case 3:
                    if(!grbGPIO3.Visible) {
                        grbGPIO3.Visible = true;
                        grbGPIO3.BringToFront();
                    }

                    cmbIOType3.SelectedIndex = iType;
                    cmbIOOutStatus3.SelectedIndex = iOut;
                    cmbIOInStatus3.SelectedIndex = iIn;
                    nudIODelay3.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend3.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend3.SelectedIndex = iExtend;
                        chkIOPush3.Checked = iPushin;
                        chkIORight3.Checked = iRight;
                    }
                    btnIOClose3.Enabled = btnIOOpen3.Enabled = cmbIOOutStatus3.Visible;

                    cmbIOType3_SelectedIndexChanged(cmbIOType3, new EventArgs());
                    break;

                case 4:
                    if(!grbGPIO4.Visible) {
                        grbGPIO4.Visible = true;
                        grbGPIO4.BringToFront();
                    }

                    cmbIOType4.SelectedIndex = iType;
                    cmbIOOutStatus4.SelectedIndex = iOut;
                    cmbIOInStatus4.SelectedIndex = iIn;
                    nudIODelay4.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend4.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend4.SelectedIndex = iExtend;
                        chkIOPush4.Checked = iPushin;
                        chkIORight4.Checked = iRight;
                    }
                    btnIOClose4.Enabled = btnIOOpen4.Enabled = cmbIOOutStatus4.Visible;

                    cmbIOType4_SelectedIndexChanged(cmbIOType4, new EventArgs());
                    break;

                case 5:
                    if(!grbGPIO5.Visible) {
                        grbGPIO5.Visible = true;
                        grbGPIO5.BringToFront();
                    }

                    cmbIOType5.SelectedIndex = iType;
                    cmbIOOutStatus5.SelectedIndex = iOut;
                    cmbIOInStatus5.SelectedIndex = iIn;
                    nudIODelay5.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend5.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend5.SelectedIndex = iExtend;
                        chkIOPush5.Checked = iPushin;
                        chkIORight5.Checked = iRight;
                    }
                    btnIOClose5.Enabled = btnIOOpen5.Enabled = cmbIOOutStatus5.Visible;

                    cmbIOType5_SelectedIndexChanged(cmbIOType5, new EventArgs());
                    break;

                case 6:
                    if(!grbGPIO6.Visible) {
                        grbGPIO6.Visible = true;
                        grbGPIO6.BringToFront();
                    }

                    cmbIOType6.SelectedIndex = iType;
                    cmbIOOutStatus6.SelectedIndex = iOut;
                    cmbIOInStatus6.SelectedIndex = iIn;
                    nudIODelay6.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend6.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend6.SelectedIndex = iExtend;
                        chkIOPush6.Checked = iPushin;
                        chkIORight6.Checked = iRight;
                    }
                    btnIOClose6.Enabled = btnIOOpen6.Enabled = cmbIOOutStatus6.Visible;

                    cmbIOType6_SelectedIndexChanged(cmbIOType6, new EventArgs());
                    break;

                case 7:
                    if(!grbGPIO7.Visible) {
                        grbGPIO7.Visible = true;
                        grbGPIO7.BringToFront();
                    }

                    cmbIOType7.SelectedIndex = iType;
                    cmbIOOutStatus7.SelectedIndex = iOut;
                    cmbIOInStatus7.SelectedIndex = iIn;
                    nudIODelay7.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend7.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend7.SelectedIndex = iExtend;
                        chkIOPush7.Checked = iPushin;
                        chkIORight7.Checked = iRight;
                    }
                    btnIOClose7.Enabled = btnIOOpen7.Enabled = cmbIOOutStatus7.Visible;

                    cmbIOType7_SelectedIndexChanged(cmbIOType7, new EventArgs());
                    break;

                case 8:
                    if(!grbGPIO8.Visible) {
                        grbGPIO8.Visible = true;
                        grbGPIO8.BringToFront();
                    }

                    cmbIOType8.SelectedIndex = iType;
                    cmbIOOutStatus8.SelectedIndex = iOut;
                    cmbIOInStatus8.SelectedIndex = iIn;
                    nudIODelay8.Value = iDelay;
                    if(iType % 2 == 1) {
                        if (iType / 2 == 0)
                            cmbIOInExtend8.SelectedIndex = iExtend;
                        else
                            cmbIOOutExtend8.SelectedIndex = iExtend;
                        chkIOPush8.Checked = iPushin;
                        chkIORight8.Checked = iRight;
                    }
                    btnIOClose8.Enabled = btnIOOpen8.Enabled = cmbIOOutStatus8.Visible;

                    cmbIOType8_SelectedIndexChanged(cmbIOType8, new EventArgs());
                    break;
            }
            // Only the first four group boxes are checked. When all four are hidden, the Get, Set
            // and Def buttons are hidden together.
            if(!grbGPIO1.Visible && !grbGPIO2.Visible && !grbGPIO3.Visible && !grbGPIO4.Visible)
                btnGet.Visible = btnSet.Visible = btnDef.Visible = false;
        }
        #endregion

        /// <summary>
        /// Follows the Windows Forms designer pattern: managed components are released only on an
        /// explicit Dispose call, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is null when the designer created no components, hence the
            // check.
            if (disposing && (components != null))
                components.Dispose();

            // The base call comes last so the base control is released after this class's own
            // components.
            base.Dispose(disposing);
        }
        #endregion
    }
}
