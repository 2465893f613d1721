namespace Galvefen {
    public class ConvertTool {
        /// <summary>
        /// Text that is no integer, null included, gives 0.
        /// </summary>
        public static int ToInt32(string value) {
            int ret;
            int.TryParse(value, out ret);
            return ret;
        }

        /// <summary>
        /// "True" or "False" in any case; any other text, null included, gives false.
        /// </summary>
        public static bool ToBoolean(string value) {
            bool ret;
            bool.TryParse(value, out ret);
            return ret;
        }
    }
}
