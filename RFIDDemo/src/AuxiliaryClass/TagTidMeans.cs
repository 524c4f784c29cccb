/*
 * Turns a tag's TID hex string into a readable "vendor - model" label. GetTagType cuts a
 * three-character vendor code and a three-character model code from fixed positions in the TID and
 * passes them to GetVendorModel. GetVendorModel looks up the vendor in an outer switch and the
 * model in a nested switch for that vendor. Codes that no switch lists are echoed back as they
 * are. Both methods are static and keep no state between calls.
 */
namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// 标签TID含义解析
    /// </summary>
    public class TagTidMeans
    {
        /// <summary>
        /// 根据厂家代码和型号获取类型
        /// </summary>
        /// <param name="vendorId">厂家代码</param>
        /// <param name="tagId">型号代码</param>
        /// <returns></returns>
        public static string GetVendorModel(string vendorId, string tagId)
        {
            // Both codes are matched by exact, case-sensitive string comparison, so lettered codes
            // must arrive in uppercase as the cases spell them: "0a0" does not match "0A0" and
            // falls to a default. A model code means something only within its vendor: "0A0" under
            // vendor 001 and "0A0" under 80B give different names, as do "000" under 001 and 017.
            string vendorResult = string.Empty;
            string tagResult = string.Empty;

            #region TagID
            // The outer switch picks the vendor label. Where known models exist, a nested switch
            // on tagId picks the model label. Vendor codes 001/801, 003/803, 006/806, 00B/80B,
            // 00F/80F and 017/817 differ only in their first character, yet each is its own case
            // with its own model table. Some pairs share a vendor label and some do not.
            switch (vendorId)
            {
                case "001":
                    vendorResult = "Impinj";
                    // Model table for vendor 001. For example, tagId "091" maps to its entry here,
                    // while an unlisted code such as "0B0" reaches the default below.
                    switch (tagId)
                    {
                        case "000":
                            tagResult = "Old";
                            break;
                        case "040":
                            tagResult = "Anchor";
                            break;
                        case "061":
                            tagResult = "Monaco";
                            break;
                        case "050":
                            tagResult = "Monza";
                            break;
                        case "070":
                            tagResult = "Monza 2";
                            break;
                        case "071":
                            tagResult = "Monza 2A";
                            break;
                        case "080":
                            tagResult = "Monza ID/3";
                            break;
                        case "081":
                            tagResult = "Monza ID/3A";
                            break;
                        case "082":
                            tagResult = "Monza ID/3B";
                            break;
                        case "083":
                            tagResult = "Monza ID/3C";
                            break;
                        case "090":
                            tagResult = "Monza 3";
                            break;
                        case "091":
                            tagResult = "Monza 3A";
                            break;
                        case "092":
                            tagResult = "Monza 3B";
                            break;
                        case "093":
                            tagResult = "Monza 3C";
                            break;
                        case "0A0":
                            tagResult = "Monza 3D";
                            break;
                        // An unknown model shows the raw three-character code, so the label still
                        // carries information: vendorId "001" with tagId "0B0" gives the 001
                        // vendor label followed by " - 0B0".
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                // Vendor 801 is a case separate from 001 and reuses the same vendor label, but its
                // model codes come from a different table. "100" here and "000" under 001 name
                // different chips.
                case "801":
                    vendorResult = "Impinj";
                    // Traced from GetTagType: a TID beginning "E2801130" yields vendorId "801" and
                    // tagId "130", which this switch maps to its "130" entry.
                    switch (tagId)
                    {
                        case "100":
                            tagResult = "Monza 4D";
                            break;
                        case "10C":
                            tagResult = "Monza 4E";
                            break;
                        case "106":
                            tagResult = "Monza 4I";
                            break;
                        case "104":
                            tagResult = "Monza 4U";
                            break;
                        case "105":
                            tagResult = "Monza 4QT";
                            break;
                        case "130":
                            tagResult = "Monza 5";
                            break;
                        case "140":
                            tagResult = "Monza X2K";
                            break;
                        case "160":
                            tagResult = "Monza R6";
                            break;
                        case "170":
                            tagResult = "Monza R6-P";
                            break;
                        case "171":
                            tagResult = "Monza S6-C";
                            break;
                        case "190":
                            tagResult = "Monza 750";
                            break;
                        case "1C0":
                            tagResult = "Monza 780";
                            break;
                        case "1C1":
                            tagResult = "Monza 781";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                // Vendors 002 and 004, and later 00C and 80F, have no model table. The vendor is
                // named, but tagId is passed through unchanged.
                case "002":
                    vendorResult = "TI";
                    tagResult = tagId;
                    break;
                case "003":
                    vendorResult = "Alien";
                    // In vendor 003's table, "811" names a chip different from "811" under vendor
                    // 806, which again shows that tagId is read only within its vendor.
                    switch (tagId)
                    {
                        case "411":
                            tagResult = "Higgs 2";
                            break;
                        case "412":
                            tagResult = "Higgs 3";
                            break;
                        case "414":
                            tagResult = "Higgs 4";
                            break;
                        case "811":
                            tagResult = "Higgs EC";
                            break;
                        case "911":
                            tagResult = "Higgs 9";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                // Vendor 803 has a vendor label different from 003 and a single known model. Its
                // "821" gives the same model name that "911" gets under 003.
                case "803":
                    vendorResult = "AlienXTID";
                    switch (tagId)
                    {
                        case "821":
                            tagResult = "Higgs 9";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "004":
                    vendorResult = "Phillips";
                    tagResult = tagId;
                    break;
                case "006":
                    vendorResult = "NXP";
                    // This table mixes digit-only and lettered codes ("B06", "80A", "98C"), and
                    // the lettered ones match only in uppercase.
                    switch (tagId)
                    {
                        case "001":
                            tagResult = "G2";
                            break;
                        case "003":
                            tagResult = "G2 XM";
                            break;
                        case "004":
                            tagResult = "G2 XL";
                            break;
                        case "806":
                            tagResult = "G2 iL V0";
                            break;
                        case "906":
                            tagResult = "G2 iL V2";
                            break;
                        case "B06":
                            tagResult = "G2 iL V6";
                            break;
                        case "807":
                            tagResult = "G2 iL+ V0";
                            break;
                        case "907":
                            tagResult = "G2 iL+ V2";
                            break;
                        case "B07":
                            tagResult = "G2 iL+ V6";
                            break;
                        case "80A":
                            tagResult = "G2 iM";
                            break;
                        case "80B":
                            tagResult = "G2 iM+";
                            break;
                        case "98C":
                            tagResult = "I2C";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "806":
                    vendorResult = "NXPXTID";
                    // Several codes in the 806 table share a label: "80D"/"88D", "915"/"995" and
                    // "A16"/"A96" each give the same name. The returned label therefore cannot
                    // always be mapped back to one exact code.
                    switch (tagId)
                    {
                        case "810":
                            tagResult = "UCODE 7";
                            break;
                        case "811":
                            tagResult = "UCODE 7m";
                            break;
                        case "80D":
                            tagResult = "I2C 4011";
                            break;
                        case "88D":
                            tagResult = "I2C 4011";
                            break;
                        case "894":
                            tagResult = "UCODE 8";
                            break;
                        case "994":
                            tagResult = "UCODE 8m";
                            break;
                        case "915":
                            tagResult = "UCODE 9(no access)";
                            break;
                        case "995":
                            tagResult = "UCODE 9(no access)";
                            break;
                        case "A16":
                            tagResult = "UCODE 9xe(no access)";
                            break;
                        case "A96":
                            tagResult = "UCODE 9xe(no access)";
                            break;
                        case "897":
                            tagResult = "UCODE 9xm";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                // Vendor C06 reuses the 006 vendor label but has its own model table, which none
                // of the 006 or 806 codes reach.
                case "C06":
                    vendorResult = "NXP";
                    switch (tagId)
                    {
                        case "D12":
                            tagResult = "UCODE 7xm";
                            break;
                        case "D92":
                            tagResult = "UCODE 7xm+";
                            break;
                        case "F92":
                            tagResult = "UCODE DNA";
                            break;
                    }
                    break;
                case "007":
                    vendorResult = "STMicro";
                    switch (tagId)
                    {
                        case "240":
                            tagResult = "XRAG2";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "00B":
                    vendorResult = "EM Micro";
                    // Vendor 00B's table holds sequential version codes "0C0" to "0C7". It also
                    // holds two entries, "001" and "002", whose labels describe a feature rather
                    // than name a chip.
                    switch (tagId)
                    {
                        case "0C0":
                            tagResult = "EM4126 V0";
                            break;
                        case "0C1":
                            tagResult = "EM4126 V1";
                            break;
                        case "0C2":
                            tagResult = "EM4126 V2";
                            break;
                        case "0C3":
                            tagResult = "EM4126 V3";
                            break;
                        case "0C4":
                            tagResult = "EM4126 V4";
                            break;
                        case "0C5":
                            tagResult = "EM4126 V5";
                            break;
                        case "0C6":
                            tagResult = "EM4126 V6";
                            break;
                        case "0C7":
                            tagResult = "EM4126 V7";
                            break;
                        case "080":
                            tagResult = "EM4124";
                            break;
                        case "082":
                            tagResult = "EM4124 D";
                            break;
                        case "002":
                            tagResult = "With tamper alaram";
                            break;
                        case "001":
                            tagResult = "With out tamper alaram";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "80B":
                    vendorResult = "EM Micro";
                    // Vendor 80B reuses the 00B vendor label with a separate table. Its codes
                    // "040" to "04C" step by 4, so in-between values such as "041" fall to the
                    // default and are shown raw.
                    switch (tagId)
                    {
                        case "040":
                            tagResult = "EM4325 V11";
                            break;
                        case "044":
                            tagResult = "EM4325 V21";
                            break;
                        case "048":
                            tagResult = "EM4325 V31";
                            break;
                        case "04C":
                            tagResult = "EM4325 V41";
                            break;
                        case "0A0":
                            tagResult = "EM4423 S";
                            break;
                        case "0A1":
                            tagResult = "EM4423 L";
                            break;
                        case "0A2":
                            tagResult = "EM4423 S+";
                            break;
                        case "0A3":
                            tagResult = "EM4423 L+";
                            break;
                        case "0A4":
                            tagResult = "EM4423T S";
                            break;
                        case "0A5":
                            tagResult = "EM4423T L";
                            break;
                        case "0A6":
                            tagResult = "EM4423T S+";
                            break;
                        case "0A7":
                            tagResult = "EM4423T L+";
                            break;
                        case "110":
                            tagResult = "EM4425";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "00C":
                    vendorResult = "Hitchi";
                    tagResult = tagId;
                    break;
                case "00F":
                    vendorResult = "Quanray";
                    switch (tagId)
                    {
                        case "301":
                            tagResult = "Qstar5";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "80F":
                    // 80F names the same vendor as 00F but has no model table, so tagId "301" is
                    // labeled here with the raw code "301", while under 00F it gets a model name.
                    vendorResult = "Quanray";
                    tagResult = tagId;
                    break;
                case "010":
                    vendorResult = "Fujitsu";
                    // Vendors 010, 361, 016 and 824 each list a single model code, and every other
                    // code for them is shown raw.
                    switch (tagId)
                    {
                        case "021":
                            tagResult = "64K";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "361":
                    vendorResult = "IDS";
                    switch (tagId)
                    {
                        case "139":
                            tagResult = "SL900A";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "016":
                    vendorResult = "RAMTRON";
                    switch (tagId)
                    {
                        case "216":
                            tagResult = "WM72016";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "017":
                    vendorResult = "Tego";
                    // Vendors 017 and 817 have identical model tables. A change to one must be
                    // repeated in the other for both vendor codes to keep giving the same labels.
                    switch (tagId)
                    {
                        case "000":
                            tagResult = "TegoChip 4K";
                            break;
                        case "008":
                            tagResult = "TegoChip 8K";
                            break;
                        case "01C":
                            tagResult = "TegoChip 24K";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "817":
                    vendorResult = "Tego";
                    switch (tagId)
                    {
                        case "000":
                            tagResult = "TegoChip 4K";
                            break;
                        case "008":
                            tagResult = "TegoChip 8K";
                            break;
                        case "01C":
                            tagResult = "TegoChip 24K";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "824":
                    vendorResult = "RF Micron";
                    switch (tagId)
                    {
                        case "02E":
                            tagResult = "Magnus";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "C19":
                    vendorResult = "W von Braun";
                    // "CB1" holds a letter, like some codes in other tables, so the same uppercase
                    // rule applies here.
                    switch (tagId)
                    {
                        case "564":
                            tagResult = "NMV2D";
                            break;
                        case "CB1":
                            tagResult = "CAB1";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "035":
                    vendorResult = "Johar";
                    switch (tagId)
                    {
                        case "101":
                            tagResult = "LTU32";
                            break;
                        case "100":
                            tagResult = "LTU31";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                case "01D":
                    vendorResult = "Kiloway";
                    switch (tagId)
                    {
                        case "211":
                            tagResult = "KX2005X-BL";
                            break;
                        case "212":
                            tagResult = "KX2005X-BT";
                            break;
                        case "210":
                            tagResult = "KX2005X-BR";
                            break;
                        default:
                            tagResult = tagId;
                            break;
                    }
                    break;
                default:
                    // An unlisted vendor echoes both codes: vendorId "0FF" with tagId "123"
                    // returns "0FF - 123". A null vendorId also lands here, because no case
                    // matches null, and the concatenation renders it as an empty string.
                    vendorResult = vendorId;
                    tagResult = tagId;
                    break;
            }
            #endregion

            // The separator is always inserted, so the result is never an empty string and has the
            // vendor part before " - " and the model part after it.
            return vendorResult + " - " + tagResult;
        }

        /// <summary>
        /// 获取型号名称
        /// </summary>
        /// <param name="tidHexString">TID</param>
        /// <returns></returns>
        public static string GetTagType(string tidHexString)
        {
            // The first two characters of the TID are skipped, characters 2-4 become the vendor
            // code and 5-7 the model code, so "E2801130..." gives "801" and "130". The string must
            // hold at least 8 characters, or Substring throws ArgumentOutOfRangeException. A null
            // string throws NullReferenceException. Spaces or separators within the first 8
            // characters shift both fields.
            string vendorId = tidHexString.Substring(2, 3);
            string tagId = tidHexString.Substring(5, 3);
            string tagType = TagTidMeans.GetVendorModel(vendorId, tagId);
            return tagType;
        }

    }
}
