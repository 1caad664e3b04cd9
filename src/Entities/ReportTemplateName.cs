/*
 * Splits a report template name of the form base-index. text into its parts and rebuilds it in
 * that form. Code is everything before the first dot, CodeBase and CodeIndex split Code at the
 * first hyphen, and Text is what follows the dot, while a name with no code falls back to base 0x
 * and index 000. For example, RPT-007. Sales yields Code RPT-007, CodeBase RPT, CodeIndex 007 and
 * Text Sales.
 */
namespace BRATAFEN.Data.Entities
{
    public class ReportTemplateName
    {
        private const int CUSTOM_REPORT_CODE_INDEX_LENGTH = 3;
        public const int CUSTOM_REPORT_CODE_MAX_INDEX = 999;

        private const string CUSTOM_REPORT_DEFAULT_CODE_BASE = "0x";
        public const string CUSTOM_REPORT_CODE_INDEX_SEPARATOR = "-";

        private string codeIndex;

        private string name;

        /// <summary>
        /// Gives 000, the index that SetNewIndexForEmpty treats as unassigned.
        /// </summary>
        public static string EmptyCodeIndex => string.Empty.PadLeft(CUSTOM_REPORT_CODE_INDEX_LENGTH, '0');

        public string Code
        {
            get
            {
                // name must be non-null, since this getter and Text both call IndexOf on it.
                var oldCodeIndex = name.IndexOf(".");
                var oldCode = oldCodeIndex >= 0 ? name.Substring(0, oldCodeIndex) : string.Empty;

                if (!string.IsNullOrWhiteSpace(oldCode))
                {
                    return oldCode;
                }
                return CUSTOM_REPORT_DEFAULT_CODE_BASE + CUSTOM_REPORT_CODE_INDEX_SEPARATOR + EmptyCodeIndex;
            }
        }

        public string CodeIndex
        {
            get
            {
                // A newly set index takes precedence over the one parsed from the stored name.
                if (codeIndex != null)
                {
                    return codeIndex;
                }

                var code = Code;
                var formerSeparatorIndex = code.IndexOf(CUSTOM_REPORT_CODE_INDEX_SEPARATOR);
                if (formerSeparatorIndex < 0)
                {
                    return string.Empty.PadLeft(CUSTOM_REPORT_CODE_INDEX_LENGTH, '0');
                }

                return code.Substring(formerSeparatorIndex + 1);
            }

            private set => codeIndex = value;
        }

        public string CodeBase
        {
            get
            {
                var code = Code;
                var formerSeparatorIndex = code.IndexOf(CUSTOM_REPORT_CODE_INDEX_SEPARATOR);
                var oldCode = formerSeparatorIndex >= 0 ? code.Substring(0, formerSeparatorIndex) : code;

                if (!string.IsNullOrWhiteSpace(oldCode))
                {
                    return oldCode;
                }

                return CUSTOM_REPORT_DEFAULT_CODE_BASE;
            }
        }

        public string Text
        {
            get
            {
                var formerSeparatorIndex = name.IndexOf(".");
                // Uses > 0 where Code uses >= 0, so a name starting with a dot keeps its whole
                // value, dot included, as Text.
                return formerSeparatorIndex > 0 ? name.Substring(formerSeparatorIndex + 1).Trim() : name;
            }
        }

        public string Name
        {
            // A name with no code, such as Sales, renders as 0x-000. Sales until an index is set.
            get => $"{CodeBase}{CUSTOM_REPORT_CODE_INDEX_SEPARATOR}{codeIndex ?? CodeIndex}. {Text}";

            private set => name = value;
        }

        public ReportTemplateName(string _name)
        {
            name = _name;
        }

        public static string FormatCodeIndex(string codeIndex)
        {
            // Pads to at least three digits; longer input is left as is, so 1234 stays 1234.
            return codeIndex.PadLeft(CUSTOM_REPORT_CODE_INDEX_LENGTH, '0');
        }

        public static string FormatCodeIndex(int codeIndex)
        {
            return codeIndex.ToString().PadLeft(CUSTOM_REPORT_CODE_INDEX_LENGTH, '0');
        }

        public bool SetNewIndexForEmpty(string newIndex)
        {
            int resultCodeIndex = 0;

            // A present index that parses to at most 999, or fails to parse and so counts as 0, is
            // kept, and newIndex is ignored.
            if (CodeIndex != EmptyCodeIndex)
            {
                int.TryParse(CodeIndex, out resultCodeIndex);
                if (resultCodeIndex <= CUSTOM_REPORT_CODE_MAX_INDEX)
                {
                    return true;
                }
            }

            // Reached for 000 or an index above 999; newIndex is stored as given, unpadded, and a
            // value over 999 returns false with nothing changed.
            int.TryParse(newIndex, out resultCodeIndex);
            if (resultCodeIndex <= CUSTOM_REPORT_CODE_MAX_INDEX)
            {
                CodeIndex = newIndex;
                return true;
            }

            return false;
        }


    }
}
