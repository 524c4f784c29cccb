/*
 * Tracks edits to a tag's EPC, which is held as a hex string. ConfirmEdit loads a target EPC and
 * splices the new bytes in at a byte position, which yields a word-aligned Address, Length and
 * Data. After a write, CheckIsWritten compares the same word range of the read-back EPC; on a
 * match it logs the before and after pair and clears the pending edit. CheckTargetEpc matches
 * later EPCs against that log, and ShowEditData displays it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SOLRINIX.Bases;


namespace SOLRINIX.Device.Reader.Controls
{
    //记录编辑前后对应的 EPC 数值
    public class EpcEditRecord
    {
        //编辑前 EPC 值
        public string Original = "";
        //编辑后 EPC 值
        public string Edited = "";
        public EpcEditRecord(String original, String edited)
        {
            this.Original = original;
            this.Edited = edited;
        }
    }
    public class EpcEditor
    {
        EpcEditForm epcEditForm = null;
        private string streditepc = "";
        private string streditoriginaldata = "";
        /// <summary>
        /// streditepc holds the full EPC with the new bytes spliced in, and streditnewdata holds
        /// its word-aligned slice; CheckIsWritten empties all four fields once a write is
        /// confirmed.
        /// </summary>
        private string streditnewdata = ""; private string strtargetepc = "";

        /// <summary>
        /// 已对 EPC 进行编辑过的记录

        /// </summary>
        private List<EpcEditRecord> EditedTarget = new List<EpcEditRecord>();

        public int Position
        {
            get;
            private set;
        } = 0;

        /// <summary>
        /// Word address, where word 2 is the first EPC word, so byte position p maps to word 2 +
        /// p/2.
        /// </summary>
        public int Address {
            get;
            private set;
        } = 2;

        public int Length {
            get;
            private set;
        } = 4;

        public EpcEditor() { }

        /// <summary>
        /// 返回 1：与已编辑后的 EPC 一致；
        /// 返回 2：与已编辑前的 EPC 一致；

        /// </summary>
        /// <param name="target">目标 EPC</param>
        /// <returns></returns>
        public int CheckTargetEpc(string target)
        {
            // Records are scanned in the order they were added and the first hit wins; within one
            // record the edited value is tested before the original. The prefix has the record's
            // own length, so Contains here amounts to equality.
            for (int i = 0; i < EditedTarget.Count; i++)
            {
                EpcEditRecord edit = EditedTarget[i];

                //如果目标 EPC 与已处理的编辑后结果一致
                if (edit.Edited != "" && target.Length >= edit.Edited.Length && edit.Edited.Contains(target.Substring(0, edit.Edited.Length)))
                    return 1;

                //如果目标 EPC 与已处理的编辑前结果一致
                if (edit.Original != "" && target.Length >= edit.Original.Length && edit.Original.Contains(target.Substring(0, edit.Original.Length)))
                    return 2;
            }
            // Returns 0 when no record matches, including when the log is empty.
            return 0;
        }

        public void GetTargetEpc(string target = "")
        {
            strtargetepc = target;
            if (target == "")
            {
                // An empty target becomes 24 hex zeros, which is 12 bytes.
                strtargetepc = "000000000000000000000000";
            }
            streditepc = strtargetepc;
        }

        public bool GetEditData(string hexDataString, int position)
        {
            if (streditepc.Length == 0)
                return false;
            // The data must be at least 3 whole bytes, and position*2 plus its length must fit
            // inside the EPC or Remove throws.
            if (hexDataString.Length < 6 || hexDataString.Length % 2 == 1)
                return false;

            streditoriginaldata = hexDataString;
            int strlength = hexDataString.Length / 2;
            this.Length = strlength;

            int stridx = position;
            this.streditepc = streditepc.Remove(stridx * 2, this.streditoriginaldata.Length);
            this.streditepc = streditepc.Insert(stridx * 2, this.streditoriginaldata);

            // Example: 3 bytes at position 1 give Address 2 and Length 3/2+1 = 2 words, covering
            // bytes 0 to 3. 4 bytes at position 1 span bytes 1 to 4 across three words, so an odd
            // start with an even byte count needs one extra word.
            this.Address = 2 + stridx / 2;
            this.Length = this.Length / 2 + (this.Length % 2);
            if (stridx % 2 > 0 &&
                strlength % 2 == 0)
            {
                this.Length += 1;
            }

            // Each word is 4 hex characters, so this slice can include unchanged neighbouring
            // bytes.
            this.streditnewdata = streditepc.Substring((this.Address - 2) * 4, this.Length * 4);

            return true;
        }

        // 编辑要写入的数据 (hexDataString) 和 目标标签 (target)
        public bool ConfirmEdit(string hexDataString, int position, string target = "")
        {
            GetTargetEpc(target);
            this.Position = position;
            if (!GetEditData(hexDataString, position))
                return false;
            return true;
        }

        /// <summary>
        /// 检测写入是否成功：无待写入数据返回 true；写入目标与编辑后数据一致则记录并返回 true；否则返回 false
        /// </summary>
        /// <param name="newTarget"></param>
        /// <returns></returns>
        public bool CheckIsWritten(string newTarget)
        {
            if (this.streditepc.Length == 0)
                return true;
            string targetcheck = streditepc.Substring((this.Address - 2) * 4, this.Length * 4);
            // newTarget must reach the end of this range or Substring throws.
            string datacheck = newTarget.Substring((this.Address - 2) * 4, this.Length * 4);
            if (targetcheck.Contains(datacheck))
            {
                // Recording the pair and then clearing the edit state means a second check returns
                // true without adding a duplicate edit.
                this.EditedTarget.Add(new EpcEditRecord(this.strtargetepc, this.streditepc));

                this.streditepc = "";
                this.streditoriginaldata = "";
                this.streditnewdata = "";
                this.strtargetepc = "";
                return true;
            }
            return false;
        }

        public void ShowEditData()
        {
            // The form is created once and reused, and each call shows the current log modally.
            if (epcEditForm == null)
            {
                epcEditForm = new EpcEditForm();
                epcEditForm.Set(this.EditedTarget);
                epcEditForm.ShowDialog();
            }
            else
            {
                epcEditForm.Set(this.EditedTarget);
                epcEditForm.ShowDialog();
            }
        }

        public byte[] Data {
            // Returns the word-aligned bytes that match Address and Length, while OriginalData
            // returns only the raw input bytes.
            get { return ConvertData.HexStringToByteArray(streditnewdata); }
        }

        public byte[] OriginalData {
            get { return ConvertData.HexStringToByteArray(streditoriginaldata); }
        }
    }
}
