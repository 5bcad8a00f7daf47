/*
 * Turns the entry editor's controls into one semicolon-terminated record string and hands it on,
 * then redraws the display preview. The designer wires ChangeItem to the change events of Txt1,
 * Txt2, CbType, connection, TbModbusAdr, ReadWrite, every type panel's format, register, min and
 * max boxes, and the BIT panel's controls, so every user edit rebuilds the whole record. ipaddr is
 * wired through SelectionChangeCommitted, which fires only on a user pick, so setting ipaddr from
 * code does not rebuild the record. The shared statusline flag picks the receiver: setstatusline
 * when set, changeline otherwise.
 */
using System;
using System.Windows.Forms;

namespace Terminal_setter
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Rebuilds the record for the selected screen line from the editor controls whenever the
		/// user changes a control. Every record has nine comma-separated fields ending in ';': text,
		/// format, second text, device (IP list index, or 'R' plus station address), register, type
		/// name, read/write index, min, max. Field order must match the reader of this record, so
		/// any change here must be made in both the status-line and normal branches.
		/// </summary>
		private void ChangeItem(Object sender, EventArgs e)
		{
			// Holds the record being built; each type block assigns it in full before passing it
			// on, so no partial record from an earlier block can leak into a later one.
			string line;
			string reg;
			// Filled only by the BIT blocks' TryParse calls; the other types copy the register box
			// text as typed, with no number check.
			int register, bit;
			
			// playchanges is false while FillItemInfo fills the editor from a record.
			if (!playchanges) {
				return;
			}
			
			// Both branches build identical records for the same control state and differ only in
			// the method that receives them.
			if (statusline) {
				// Set before the type is checked, so an edit counts as a change even when the BIT
				// block later returns early without building a record.
				changes = true;
				
				line = "";
				// CbType is a DropDownList whose fourteen items match these fourteen tests one to
				// one, so exactly one block runs for any selected item. The blocks are separate
				// ifs rather than else-ifs, so their order does not matter. Each test calls
				// ToString on SelectedItem, which assumes a type is selected.
				if (CbType.SelectedItem.ToString() == "TEXT") {
					format = CbSTRINGFormat.Text;
					// A TEXT record keeps only the first text and fixes the device and read/write
					// fields at 0, with the format, register, min and max fields left empty. For
					// example, Txt1 "Pump" gives "Pump,,,0,,TEXT,0,,;". Box texts are joined
					// without escaping, so a comma or ';' typed into any box becomes a field or
					// record separator.
					line = Txt1.Text + ",,,0,," + CbType.Text + ",0,,;";
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "REAL") {
					format = CbREALFormat.Text;
					// connection offers only "TCP" and "RTU"; any value other than "TCP" takes the
					// 'R' branch.
					if (connection.Text == "TCP") {
						// ipaddr.SelectedIndex is the zero-based position in the IP list, so the
						// second address gives "1", and no selection gives "-1".
						// ReadWrite.SelectedIndex writes 0 for "Read" and 1 for "Read/Write".
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbREALRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbREALMin.Text + "," + TbREALMax.Text + ";";
					} else {
						// The station address is the raw TbModbusAdr text after 'R', so "5" gives
						// "R5" and an empty box gives a bare "R".
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbREALRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbREALMin.Text + "," + TbREALMax.Text + ";";
					}
					setstatusline(line);
				}
				// TIME and DATE follow the REAL layout exactly and differ only in which panel's
				// four controls supply format, register, min and max.
				if (CbType.SelectedItem.ToString() == "TIME") {
					format = CbTIMEFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbTIMERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbTIMEMin.Text + "," + TbTIMEMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbTIMERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbTIMEMin.Text + "," + TbTIMEMax.Text + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "DATE") {
					format = CbDATEFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbDATERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbDATEMin.Text + "," + TbDATEMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbDATERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbDATEMin.Text + "," + TbDATEMax.Text + ";";
					}
					setstatusline(line);
				}
				// STR takes its format from the same CbSTRINGFormat box that TEXT reads.
				if (CbType.SelectedItem.ToString() == "STR") {
					format = CbSTRINGFormat.Text;
					if (connection.Text == "TCP") {
						// Min and max are written as one-based positions in CbSTRMin and CbSTRMax,
						// not as their texts. The first item gives "1", the third gives "3", and
						// no selection (index -1) gives "0".
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbSTRINGRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Convert.ToString(CbSTRMin.SelectedIndex + 1) + "," + Convert.ToString(CbSTRMax.SelectedIndex + 1) + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbSTRINGRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Convert.ToString(CbSTRMin.SelectedIndex + 1) + "," + Convert.ToString(CbSTRMax.SelectedIndex + 1) + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "BIT") {
					// BIT records carry a fixed "x" in the format field and put the false and true
					// texts where the other types put min and max.
					format = "x";
					// Packs register and bit number into one index as register * 16 + bit, e.g.
					// register 5, bit 3 gives 83. This assumes bit is in 0..15; a larger bit
					// spills into the next register's range. While a box is empty or holds no
					// number, as while it is retyped, the record stays as it is.
					if (!Int32.TryParse(BITRegister.Text, out register) || !Int32.TryParse(BITBit.Text, out bit)) {
						// Returning here also skips the display refresh at the end, so the preview
						// keeps showing the last valid record.
						return;
					}
					// The multiplication is unchecked, so a register above about 134 million wraps
					// to a negative or unrelated index instead of raising an error.
					reg = Convert.ToString((register * 16) + bit);
					if (connection.Text == "TCP") {
						// The packed index replaces the register field; BITRegister's own text
						// never reaches the record.
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + reg + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + BitFalse.Text + "," + BitTrue.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + reg + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + BitFalse.Text + "," + BitTrue.Text + ";";
					}
					// Only the BIT blocks can leave the method before a record is passed on.
					setstatusline(line);
				}
				// The 8ULo, 8UHi, 16U, 32U, 8SLo, 8SHi, 16S and 32S blocks share one shape:
				// format, register, min and max come from the type's own panel, and min and max
				// are copied as typed, with no range or order check.
				if (CbType.SelectedItem.ToString() == "8ULo") {
					format = Cb8ULoFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8ULoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8ULoMin.Text + "," + Tb8ULoMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8ULoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8ULoMin.Text + "," + Tb8ULoMax.Text + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "8UHi") {
					format = Cb8UHiFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8UHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8UHiMin.Text + "," + Tb8UHiMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8UHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8UHiMin.Text + "," + Tb8UHiMax.Text + ";";
					}
					setstatusline(line);
				}
				// Min and max text is not compared with the width this type name suggests;
				// whatever is typed is stored.
				if (CbType.SelectedItem.ToString() == "16U") {
					format = Cb16UFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb16URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16UMin.Text + "," + Tb16UMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb16URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16UMin.Text + "," + Tb16UMax.Text + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "32U") {
					format = Cb32UFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb32URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32UMin.Text + "," + Tb32UMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb32URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32UMin.Text + "," + Tb32UMax.Text + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "8SLo") {
					format = Cb8SLoFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8SLoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SLoMin.Text + "," + Tb8SLoMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8SLoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SLoMin.Text + "," + Tb8SLoMax.Text + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "8SHi") {
					format = Cb8SHiFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8SHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SHiMin.Text + "," + Tb8SHiMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8SHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SHiMin.Text + "," + Tb8SHiMax.Text + ";";
					}
					setstatusline(line);
				}
				if (CbType.SelectedItem.ToString() == "16S") {
					format = Cb16SFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb16SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16SMin.Text + "," + Tb16SMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb16SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16SMin.Text + "," + Tb16SMax.Text + ";";
					}
					setstatusline(line);
				}
				// This is the last type in CbType's list; adding a type needs a matching block in
				// both branches, plus controls it can read.
				if (CbType.SelectedItem.ToString() == "32S") {
					format = Cb32SFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb32SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32SMin.Text + "," + Tb32SMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb32SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32SMin.Text + "," + Tb32SMax.Text + ";";
					}
					setstatusline(line);
				}
			} else {
				// The normal branch does not clear line first because every block assigns it whole
				// before use, as in the status branch.
				changes = true;
				
				// The record is identical to the status-line TEXT record; only the receiver
				// differs.
				if (CbType.SelectedItem.ToString() == "TEXT") {
					format = CbSTRINGFormat.Text;
					line = Txt1.Text + ",,,0,," + CbType.Text + ",0,,;";
					// changeline receives the finished record; the selected line it targets is not
					// passed here.
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "REAL") {
					format = CbREALFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbREALRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbREALMin.Text + "," + TbREALMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbREALRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbREALMin.Text + "," + TbREALMax.Text + ";";
					}
					// Any change to a record's field order must be made in this call's blocks and
					// in the matching setstatusline blocks alike.
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "TIME") {
					format = CbTIMEFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbTIMERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbTIMEMin.Text + "," + TbTIMEMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbTIMERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbTIMEMin.Text + "," + TbTIMEMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "DATE") {
					format = CbDATEFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbDATERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbDATEMin.Text + "," + TbDATEMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbDATERegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + TbDATEMin.Text + "," + TbDATEMax.Text + ";";
					}
					changeline(line);
				}
				// The STR min and max indexes are written one-based here too, so both branches
				// store the same numbers for the same selections.
				if (CbType.SelectedItem.ToString() == "STR") {
					format = CbSTRINGFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + TbSTRINGRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Convert.ToString(CbSTRMin.SelectedIndex + 1) + "," + Convert.ToString(CbSTRMax.SelectedIndex + 1) + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + TbSTRINGRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Convert.ToString(CbSTRMin.SelectedIndex + 1) + "," + Convert.ToString(CbSTRMax.SelectedIndex + 1) + ";";
					}
					changeline(line);
				}
				// The BIT rule is repeated from the status branch: fixed "x" format, packed
				// register index, false and true texts.
				if (CbType.SelectedItem.ToString() == "BIT") {
					format = "x";
					// Both boxes must parse, or the method returns with no record and no refresh.
					// BITBit is a DropDownList of "0" to "15", so its text fails to parse only
					// when nothing is selected, as its Text is then empty.
					if (!Int32.TryParse(BITRegister.Text, out register) || !Int32.TryParse(BITBit.Text, out bit)) {
						return;
					}
					// Same packing as above: register 2, bit 15 gives 47, and register 3, bit 0
					// gives 48, so the two stay apart only while bit stays within 0 to 15.
					reg = Convert.ToString((register * 16) + bit);
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + reg + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + BitFalse.Text + "," + BitTrue.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + reg + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + BitFalse.Text + "," + BitTrue.Text + ";";
					}
					// As in the other blocks, the connection choice only alters the device field;
					// every other field is the same for TCP and RTU.
					changeline(line);
				}
				// From here the numeric blocks mirror their status-line counterparts field for
				// field.
				if (CbType.SelectedItem.ToString() == "8ULo") {
					format = Cb8ULoFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8ULoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8ULoMin.Text + "," + Tb8ULoMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8ULoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8ULoMin.Text + "," + Tb8ULoMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "8UHi") {
					format = Cb8UHiFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8UHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8UHiMin.Text + "," + Tb8UHiMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8UHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8UHiMin.Text + "," + Tb8UHiMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "16U") {
					format = Cb16UFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb16URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16UMin.Text + "," + Tb16UMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb16URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16UMin.Text + "," + Tb16UMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "32U") {
					format = Cb32UFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb32URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32UMin.Text + "," + Tb32UMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb32URegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32UMin.Text + "," + Tb32UMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "8SLo") {
					format = Cb8SLoFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8SLoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SLoMin.Text + "," + Tb8SLoMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8SLoRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SLoMin.Text + "," + Tb8SLoMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "8SHi") {
					format = Cb8SHiFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb8SHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SHiMin.Text + "," + Tb8SHiMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb8SHiRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb8SHiMin.Text + "," + Tb8SHiMax.Text + ";";
					}
					changeline(line);
				}
				if (CbType.SelectedItem.ToString() == "16S") {
					format = Cb16SFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb16SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16SMin.Text + "," + Tb16SMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb16SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb16SMin.Text + "," + Tb16SMax.Text + ";";
					}
					changeline(line);
				}
				// Like every numeric block, 32S copies the register text as typed, so a
				// non-numeric register reaches the record unchanged.
				if (CbType.SelectedItem.ToString() == "32S") {
					format = Cb32SFormat.Text;
					if (connection.Text == "TCP") {
						line = Txt1.Text + "," + format + "," + Txt2.Text + "," + ipaddr.SelectedIndex.ToString() + "," + Tb32SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32SMin.Text + "," + Tb32SMax.Text + ";";
					} else {
						line = Txt1.Text + "," + format + "," + Txt2.Text + ",R" + TbModbusAdr.Text + "," + Tb32SRegister.Text + "," + CbType.Text + "," + ReadWrite.SelectedIndex + "," + Tb32SMin.Text + "," + Tb32SMax.Text + ";";
					}
					// This is the last place a record is passed on before the shared refresh.
					changeline(line);
				}

			}
			
			// The refresh runs after either branch has passed on its record, so the preview
			// redraws from the updated record; it is skipped only by the BIT early returns and the
			// playchanges guard.
			dotMatrixDisplay1.Refresh();
		}
	}
}
