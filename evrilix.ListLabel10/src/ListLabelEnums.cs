/*
 * Enumerations shared by the ListLabel wrapper. Their numeric values are passed to and from the
 * engine as plain ints, so members must not be reordered or renumbered.
 */
namespace evrilix.ListLabel10
{
    /// <summary>
    /// Type of a field as it is defined to the engine.
    /// </summary>
    public enum LlFieldType
    {
        /// <summary>
        /// Members have the implicit values 0 to 5.
        /// </summary>
        Text,
        Numeric,
        Date,
        Boolean,
        Drawing,
        Barcode
    }

    /// <summary>
    /// Type of a designer function's parameter or result; the order matches the type names in
    /// DesignerFunction.GetParameterTypeText.
    /// </summary>
    public enum LlParamType
    {
        All,
        /// <summary>
        /// Double is the type shown as {Numeric} in English and {Numerisch} in German in a
        /// function's signature text.
        /// </summary>
        Double,
        Date,
        String,
        Bool,
        Drawing,
        Barcode
    }

    /// <summary>
    /// Language of the engine job, handed to designer functions through SetOption.
    /// </summary>
    public enum LlLanguage
    {
        /// <summary>
        /// German is 0 and English is 1; SetOption(1, ...) takes these numbers.
        /// </summary>
        German,
        English
    }

    /// <summary>
    /// Status codes of the engine that LLException.CheckReturn turns into exceptions.
    /// </summary>
    public enum LlReturn
    {
        /// <summary>
        /// Codes are negative and not contiguous; -8, -9, -21, -26 and -50 have no member.
        /// CheckReturn returns such unlisted values unchanged, just as it does for zero and
        /// positive results.
        /// </summary>
        LL_ERR_BAD_JOB_HANDLE = -1,
        LL_ERR_TASK_ACTIVE = -2,
        LL_ERR_BADOBJECTTYPE = -3,
        LL_ERR_PRINTING_JOB = -4,
        LL_ERR_NO_BOXLABEL = -5,
        LL_ERR_ALREADY_PRINTING = -6,
        LL_ERR_NOT_YET_PRINTING = -7,
        /// <summary>
        /// CheckReturn turns this code into LL_No_Project_Exception.
        /// </summary>
        LL_ERR_NO_OBJECT = -10,
        LL_ERR_NO_PRINTER = -11,
        LL_ERR_PRINTING = -12,
        LL_ERR_ONLY_ONE_JOB = -13,
        LL_ERR_NEEDS_VB = -14,
        LL_ERR_BAD_PRINTER = -15,
        LL_ERR_NO_PREVIEWMODE = -16,
        LL_ERR_NO_PREVIEWFILES = -17,
        LL_ERR_PARAMETER = -18,
        LL_ERR_BADEXPRESSION = -19,
        LL_ERR_BADEXPRMODE = -20,
        LL_ERR_CFG_NOT_FOUND = -22,
        LL_ERR_EXPRESSION = -23,
        LL_ERR_CFG_BAD_FILE = -24,
        LL_ERR_BADJOBNAME = -25,
        LL_ERR_UNKNOWN_OBJECT = -27,
        LL_ERR_NO_TABLEOBJ = -28,
        LL_ERR_NOOBJECT = -29,
        LL_ERR_NOTEXTOBJ = -30,
        /// <summary>
        /// CheckReturn turns this code into LL_Unknown_Exception.
        /// </summary>
        LL_ERR_UNKNOWN_VARORFIELD = -31,
        LL_ERR_BADMODE = -32,
        LL_ERR_CFG_BADMODE = -33,
        LL_ERR_ONLYWITHONETABLE = -34,
        LL_ERR_UNKNOWN_VARIABLE = -35,
        LL_ERR_UNKNOWN_FIELD = -36,
        LL_ERR_UNKNOWN_SORTORDER = -37,
        LL_ERR_NOPRINTERCFG = -38,
        LL_ERR_SAVEPRINTERCFG = -39,
        LL_ERR_RESERVED = -40,
        LL_ERR_NOVALIDPAGES = -41,
        LL_ERR_NOTINHOSTPRINTERMODE = -42,
        LL_ERR_NOTFINISHED = -43,
        LL_ERR_BUFFER_TOOSMALL = -44,
        LL_ERR_BADCODEPAGE = -45,
        LL_ERR_CANNOT_CREATE_TEMP_FILE = -46,
        LL_ERR_NO_EXPORT_FILTER = -47,
        LL_ERR_NO_CHARTCONTROL = -48,
        LL_ERR_TOO_MANY_CONCURRENT_PRINT_JOBS = -49,
        LL_ERR_NO_WEBLICENSE = -51,
        LL_ERR_USER_ABORTED = -99,
        LL_ERR_BADDLLS = -100,
        LL_ERR_NO_LAND_DLL = -101,
        LL_ERR_NO_MEMORY = -102,
        LL_ERR_EXCEPTION = -104,
        LL_ERR_LICENSING_VIOLATION = -105,
        /// <summary>
        /// Storage errors start at -1000, well apart from the job error codes above.
        /// </summary>
        LLSTG_ERR_NOSTORAGE = -1000,
        LLSTG_ERR_BADVERSION = -1001,
        LLSTG_ERR_READ = -1002,
        LLSTG_ERR_WRITE = -1003,
        LLSTG_ERR_UNKNOWN_SYSTEM = -1004,
        LLSTG_ERR_BADHANDLE = -1005,
        LLSTG_ERR_END_OF_LIST = -1006,
        LLSTG_ERR_BADJOB = -1007,
        LLSTG_ERR_ACCESS_DENIED = -1008,
        LLSTG_ERR_BADSTORAGE = -1009,
        /// <summary>
        /// CheckReturn turns this code into LLSTG_CannotGetMetaFile_Exception.
        /// </summary>
        LLSTG_ERR_CANT_GETMETAFILE = -1010
    }
}
