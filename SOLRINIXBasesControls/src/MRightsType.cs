/*
 * Maps rights levels to display labels held in two parallel tables of four names, picked by a
 * language code: 1 selects STRCHN and any other value selects STRENG. Both tables share index
 * order, so a level's integer value indexes either one, and GetType reverses that lookup. ListType
 * binds the chosen table to a combo box.
 */
namespace SOLRINIX.Bases.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class MRightsType
    {
        /// <summary>
        /// Keep the index order here aligned with STRENG, since array positions are cast straight
        /// to RightsType.
        /// </summary>
        private readonly string[] STRCHN = new string[] { "超级管理员", "管理员", "操作员", "监视员" };
        private readonly string[] STRENG = new string[] { "Super", "Admin", "Operator", "Look" };

        public string GetString(RightsType type, int lng)
        {
            return this.GetString((int) type, lng);
        }

        public string GetString(int type, int lng)
        {
            // Out-of-range levels fall back to index 2, so type 7 returns the third label.
            if (type >= this.STRCHN.Length)
            {
                type = 2;
            }
            int num = lng;
            if (num != 1)
            {
            }
            else
            {
                return this.STRCHN[type];
            }
            return this.STRENG[type];
        }

        public string[] GetString(int lng)
        {
            int num = lng;
            if (num != 1)
            {
            }
            else
            {
                // The table array itself is returned, so callers share it rather than getting a
                // copy.
                return this.STRCHN;
            }
            return this.STRENG;
        }

        /// <summary>
        /// Matching is exact and case-sensitive; an unmatched name, including a label from the
        /// other language's table, yields Operator.
        /// </summary>
        public RightsType GetType(string name, int lng)
        {
            int num = lng;
            if (num != 1)
            {
            }
            else
            {
                for (int i = 0; i < this.STRCHN.Length; i++)
                {
                    if (this.STRCHN[i].Equals(name))
                    {
                        return (RightsType) i;
                    }
                }
                return RightsType.Operator;
            }
            for (int j = 0; j < this.STRENG.Length; j++)
            {
                if (this.STRENG[j].Equals(name))
                {
                    return (RightsType) j;
                }
            }
            return RightsType.Operator;
        }

        public void ListType(ref ComboBox comboBox, int lng)
        {
            comboBox.DataSource = this.GetString(lng);
            // Empty member names make the combo box display each string as it is.
            comboBox.ValueMember = string.Empty;
            comboBox.DisplayMember = string.Empty;
        }
    }
}
