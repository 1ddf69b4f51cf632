using System;

namespace evrilix.ListLabel10
{
    // exceptions
    /// <summary>
    /// The ListLabel object does not have a parent component.
    /// </summary>
    public class NoParentComponentException : System.Exception
    {
        /// <summary>
        /// The ListLabel object does not have a parent component.
        /// </summary>
        /// <param name="message"></param>
        public NoParentComponentException(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A function is called with a job handle not generated with LlOpenJob().
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BAD_JOB_HANDLE
    /// </remarks>
    public class LL_Bad_JobHandle_Exception : System.Exception
    {
        /// <summary>
        /// A function is called with a job handle not generated with LlOpenJob().
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_JobHandle_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Only one designer window can be open for each application, you have tried to open a second window (only if hWnd in LlDefine-Layout() is NULL).
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_TASK_ACTIVE
    /// </remarks>
    public class LL_Task_Active_Exception : System.Exception
    {
        /// <summary>
        /// Only one designer window can be open for each application, you have tried to open a second window (only if hWnd in LlDefine-Layout() is NULL).
        /// </summary>
        /// <param name="message"></param>
        public LL_Task_Active_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// An invalid type was passed to a function which requires the type of object as a parameter. Valid types: LL_PROJECT_LABEL, LL_PROJECT_LIST, LL_PROJECT_CARD
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADOBJECTTYPE
    /// </remarks>
    public class LL_Bad_Objecttype_Exception : System.Exception
    {
        /// <summary>
        /// An invalid type was passed to a function which requires the type of object as a parameter. Valid types: LL_PROJECT_LABEL, LL_PROJECT_LIST, LL_PROJECT_CARD
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_Objecttype_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A print function was called although no print job had been started.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_PRINTING_JOB
    /// </remarks>
    public class LL_Printing_Job_Exception : System.Exception
    {
        /// <summary>
        /// A print function was called although no print job had been started.
        /// </summary>
        /// <param name="message"></param>
        public LL_Printing_Job_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintSetBoxText() was called and the print job was not opened with LlPrintWithBox-Start().
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_BOXLABEL
    /// </remarks>
    public class LL_No_Box_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintSetBoxText() was called and the print job was not opened with LlPrintWithBox-Start().
        /// </summary>
        /// <param name="message"></param>
        public LL_No_Box_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintWithBoxStart() is not multitasking capable (it makes no sense to run several print jobs parallel, as Windows does not support the ABORTPROC in the printer driver (multitasking)).
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_ALREADY_PRINTING
    /// </remarks>
    public class LL_Already_Printing_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintWithBoxStart() is not multitasking capable (it makes no sense to run several print jobs parallel, as Windows does not support the ABORTPROC in the printer driver (multitasking)).
        /// </summary>
        /// <param name="message"></param>
        public LL_Already_Printing_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[G|S]etOption[String](), LlPrintReset-Pro-ject-State(). The print job has not started yet.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOT_YET_PRINTING
    /// </remarks>
    public class LL_Not_Yet_Printing_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[G|S]etOption[String](), LlPrintReset-Pro-ject-State(). The print job has not started yet.
        /// </summary>
        /// <param name="message"></param>
        public LL_Not_Yet_Printing_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start():there is no object with the given object name. Identical to LL_ERR_NO_OBJECT
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_OBJECT
    /// </remarks>
    public class LL_No_Project_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start():there is no object with the given object name. Identical to LL_ERR_NO_OBJECT
        /// </summary>
        /// <param name="message"></param>
        public LL_No_Project_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start(): Printer job could not be started as no printer device could be opened.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_PRINTER
    /// </remarks>
    public class LL_No_Printer_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start(): Printer job could not be started as no printer device could be opened.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_Printer_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// An error occurred during the print.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_PRINTING
    /// </remarks>
    public class LL_Printing_Exception : System.Exception
    {
        /// <summary>
        /// An error occurred during the print.
        /// </summary>
        /// <param name="message"></param>
        public LL_Printing_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// An application can only open one job.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_ONLY_ONE_JOB
    /// </remarks>
    public class LL_Only_One_Job_Exception : System.Exception
    {
        /// <summary>
        /// An application can only open one job.
        /// </summary>
        /// <param name="message"></param>
        public LL_Only_One_Job_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// This DLL-version requires Visual Basic.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NEEDS_VB
    /// </remarks>
    public class LL_Needs_VB_Exception : System.Exception
    {
        /// <summary>
        /// This DLL-version requires Visual Basic.
        /// </summary>
        /// <param name="message"></param>
        public LL_Needs_VB_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintOptionsDialogTitle(): no printer available.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BAD_PRINTER
    /// </remarks>
    public class LL_Bad_Printer_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintOptionsDialogTitle(): no printer available.
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_Printer_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Preview functions: no preview-mode is set.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_PREVIEWMODE
    /// </remarks>
    public class LL_No_PreviewMode_Exception : System.Exception
    {
        /// <summary>
        /// Preview functions: no preview-mode is set.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_PreviewMode_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPreviewDisplay(): no preview-files found.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_PREVIEWFILES
    /// </remarks>
    public class LL_No_PreviewFiles_Exception : System.Exception
    {
        /// <summary>
        /// LlPreviewDisplay(): no preview-files found.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_PreviewFiles_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Null pointer as a parameter is not allowed, possibly also other parameter errors. Please use the debug mode to determine the error.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_PARAMETER
    /// </remarks>
    public class LL_Parameter_Exception : System.Exception
    {
        /// <summary>
        /// Null pointer as a parameter is not allowed, possibly also other parameter errors. Please use the debug mode to determine the error.
        /// </summary>
        /// <param name="message"></param>
        public LL_Parameter_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// New expression mode: an expression in LlExprEvaluate() could not be interpreted.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADEXPRESSION
    /// </remarks>
    public class LL_Bad_Expression_Exception : System.Exception
    {
        /// <summary>
        /// New expression mode: an expression in LlExprEvaluate() could not be interpreted.
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_Expression_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Unknown expression-mode in LlSetOption().
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADEXPRMODE
    /// </remarks>
    public class LL_Bad_ExprMode_Exception : System.Exception
    {
        /// <summary>
        /// Unknown expression-mode in LlSetOption().
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_ExprMode_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start(): Project file not found.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_CFG_NOT_FOUND
    /// </remarks>
    public class LL_CfgNotFound_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start(): Project file not found.
        /// </summary>
        /// <param name="message"></param>
        public LL_CfgNotFound_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start(): One of the Expressions used has an error. Use LlExprError() to find the error.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_EXPRESSION
    /// </remarks>
    public class LL_Expression_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start(): One of the Expressions used has an error. Use LlExprError() to find the error.
        /// </summary>
        /// <param name="message"></param>
        public LL_Expression_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start():Project file has the wrong format or is defective.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_CFG_BAD_FILE
    /// </remarks>
    public class LL_CfgBadFile_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start():Project file has the wrong format or is defective.
        /// </summary>
        /// <param name="message"></param>
        public LL_CfgBadFile_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintEnableObject(): the object name is not correct.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADJOBNAME
    /// </remarks>
    public class LL_BadJobName_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintEnableObject(): the object name is not correct.
        /// </summary>
        /// <param name="message"></param>
        public LL_BadJobName_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintEnableObject(): no object with this object name exists.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_UNKNOWN_OBJECT
    /// </remarks>
    public class LL_UnknownObject_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintEnableObject(): no object with this object name exists.
        /// </summary>
        /// <param name="message"></param>
        public LL_UnknownObject_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start(): No table in the list mode available.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_TABLEOBJ
    /// </remarks>
    public class LL_No_TableObject_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start(): No table in the list mode available.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_TableObject_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start(): the project has no objects.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOOBJECT
    /// </remarks>
    public class LL_No_Object_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start(): the project has no objects.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_Object_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintGetTextCharsPrinted(): No text object in this project.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOTEXTOBJ
    /// </remarks>
    public class LL_No_TextObject_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintGetTextCharsPrinted(): No text object in this project.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_TextObject_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintIsVariableUsed(), LlPrintIsFieldUsed(): the given variable does not exist.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_UNKNOWN_VARORFIELD
    /// </remarks>
    public class LL_Unknown_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintIsVariableUsed(), LlPrintIsFieldUsed(): the given variable does not exist.
        /// </summary>
        /// <param name="message"></param>
        public LL_Unknown_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Field functions were used although the project is not a list project.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADMODE
    /// </remarks>
    public class LL_Bad_Mode_Exception : System.Exception
    {
        /// <summary>
        /// Field functions were used although the project is not a list project.
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_Mode_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrint[WithBox]Start(), LlDefineLayout(): the expression mode of the project file the new mode, but the old mode is set (See LlSetOption()).
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_CFG_BADMODE
    /// </remarks>
    public class LL_CfgBadMode_Exception : System.Exception
    {
        /// <summary>
        /// LlPrint[WithBox]Start(), LlDefineLayout(): the expression mode of the project file the new mode, but the old mode is set (See LlSetOption()).
        /// </summary>
        /// <param name="message"></param>
        public LL_CfgBadMode_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// This error code can only be returned if - in the list mode - the OneTable mode (LL_OPTION_ ONLYONETABLE) is chosen, but more than one table is present when loading the project with LlPrint[WithBox]Start()(See LlSetOption()).
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_ONLYWITHONETABLE
    /// </remarks>
    public class LL_OnlyWithOneTable_Exception : System.Exception
    {
        /// <summary>
        /// This error code can only be returned if - in the list mode - the OneTable mode (LL_OPTION_ ONLYONETABLE) is chosen, but more than one table is present when loading the project with LlPrint[WithBox]Start()(See LlSetOption()).
        /// </summary>
        /// <param name="message"></param>
        public LL_OnlyWithOneTable_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The variable given with LlGetVariableType() or LlGetVariableContents() was not defined.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_UNKNOWN_VARIABLE
    /// </remarks>
    public class LL_UnknownVariable_Exception : System.Exception
    {
        /// <summary>
        /// The variable given with LlGetVariableType() or LlGetVariableContents() was not defined.
        /// </summary>
        /// <param name="message"></param>
        public LL_UnknownVariable_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The field given with LlGetFieldType() or LlGetFieldContents() was not defined.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_UNKNOWN_FIELD
    /// </remarks>
    public class LL_UnknownField_Exception : System.Exception
    {
        /// <summary>
        /// The field given with LlGetFieldType() or LlGetFieldContents() was not defined.
        /// </summary>
        /// <param name="message"></param>
        public LL_UnknownField_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The sorting order given by the ID for the grouping functions was not defined.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_UNKNOWN_SORTORDER
    /// </remarks>
    public class LL_UnknownSortOrder_Exception : System.Exception
    {
        /// <summary>
        /// The sorting order given by the ID for the grouping functions was not defined.
        /// </summary>
        /// <param name="message"></param>
        public LL_UnknownSortOrder_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintCopyPrinterConfiguration(): file not found or wrong format
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOPRINTERCFG
    /// </remarks>
    public class LL_NoPrinterCfg_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintCopyPrinterConfiguration(): file not found or wrong format
        /// </summary>
        /// <param name="message"></param>
        public LL_NoPrinterCfg_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlPrintCopyPrinterConfiguration(): File write error (network rights allow writing/creation, disk full?)
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_SAVEPRINTERCFG
    /// </remarks>
    public class LL_SavePrinterCfg_Exception : System.Exception
    {
        /// <summary>
        /// LlPrintCopyPrinterConfiguration(): File write error (network rights allow writing/creation, disk full?)
        /// </summary>
        /// <param name="message"></param>
        public LL_SavePrinterCfg_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// function not implemented yet.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_RESERVED
    /// </remarks>
    public class LL_Reserved_Exception : System.Exception
    {
        /// <summary>
        /// function not implemented yet.
        /// </summary>
        /// <param name="message"></param>
        public LL_Reserved_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// 16 bit StgAPI tries to read a 32 bit file.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOVALIDPAGES
    /// </remarks>
    public class LL_NoValidPages_Exception : System.Exception
    {
        /// <summary>
        /// 16 bit StgAPI tries to read a 32 bit file.
        /// </summary>
        /// <param name="message"></param>
        public LL_NoValidPages_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// This command cannot be called in HOSTPRINTER mode (LlSetPrinterInPrinterFile(), LlPrintCopyPrinterConfiguration()).
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOTINHOSTPRINTERMODE
    /// </remarks>
    public class LL_NotInHostPrinterMode_Exception : System.Exception
    {
        /// <summary>
        /// This command cannot be called in HOSTPRINTER mode (LlSetPrinterInPrinterFile(), LlPrintCopyPrinterConfiguration()).
        /// </summary>
        /// <param name="message"></param>
        public LL_NotInHostPrinterMode_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// One or more objects have not been completely printed.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NOTFINISHED
    /// </remarks>
    public class LL_NotFinished_Exception : System.Exception
    {
        /// <summary>
        /// One or more objects have not been completely printed.
        /// </summary>
        /// <param name="message"></param>
        public LL_NotFinished_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// ll[G|S]etOptionString(),LlPrint[G|S]etOptionString(), ... A buffer passed to List & Label is not large enough for the data that should be stored in it. The data is not complete.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BUFFER_TOOSMALL
    /// </remarks>
    public class LL_BufferTooSmall_Exception : System.Exception
    {
        /// <summary>
        /// ll[G|S]etOptionString(),LlPrint[G|S]etOptionString(), ... A buffer passed to List & Label is not large enough for the data that should be stored in it. The data is not complete.
        /// </summary>
        /// <param name="message"></param>
        public LL_BufferTooSmall_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LL_OPTION_CODEPAGE: The code page is invalid (NLS not installed).
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADCODEPAGE
    /// </remarks>
    public class LL_BadCodePage_Exception : System.Exception
    {
        /// <summary>
        /// LL_OPTION_CODEPAGE: The code page is invalid (NLS not installed).
        /// </summary>
        /// <param name="message"></param>
        public LL_BadCodePage_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A temporary file could not be created.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_CANNOT_CREATE_TEMP_FILE
    /// </remarks>
    public class LL_CannotCreateTempFile_Exception : System.Exception
    {
        /// <summary>
        /// A temporary file could not be created.
        /// </summary>
        /// <param name="message"></param>
        public LL_CannotCreateTempFile_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// List & Label has no valid print medium (see LL_OPTIONSTRING_EXPORTS_ALLOWED
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_EXPORT_FILTER
    /// </remarks>
    public class LL_NoDestination_Exception : System.Exception
    {
        /// <summary>
        /// List & Label has no valid print medium (see LL_OPTIONSTRING_EXPORTS_ALLOWED
        /// </summary>
        /// <param name="message"></param>
        public LL_NoDestination_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// no chart control present
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_CHARTCONTROL
    /// </remarks>
    public class LL_NoChart_Exception : System.Exception
    {
        /// <summary>
        /// no chart control present
        /// </summary>
        /// <param name="message"></param>
        public LL_NoChart_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The user aborted the print.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_USER_ABORTED
    /// </remarks>
    public class LL_User_Aborted_Exception : System.Exception
    {
        /// <summary>
        /// The user aborted the print.
        /// </summary>
        /// <param name="message"></param>
        public LL_User_Aborted_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The DLLs required by List & Label are not on the required level.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_BADDLLS
    /// </remarks>
    public class LL_Bad_DLLs_Exception : System.Exception
    {
        /// <summary>
        /// The DLLs required by List & Label are not on the required level.
        /// </summary>
        /// <param name="message"></param>
        public LL_Bad_DLLs_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The required language-DLL was not found.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_LAND_DLL
    /// </remarks>
    public class LL_No_Lang_DLL_Exception : System.Exception
    {
        /// <summary>
        /// The required language-DLL was not found.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_Lang_DLL_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Out of memory.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_MEMORY
    /// </remarks>
    public class LL_No_Memory_Exception : System.Exception
    {
        /// <summary>
        /// Out of memory.
        /// </summary>
        /// <param name="message"></param>
        public LL_No_Memory_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A GPF happened inside a List & Label call. List & Label might be unstable.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_EXCEPTION
    /// </remarks>
    public class LL_Exception_Exception : System.Exception
    {
        /// <summary>
        /// A GPF happened inside a List & Label call. List & Label might be unstable.
        /// </summary>
        /// <param name="message"></param>
        public LL_Exception_Exception(String message)
            : base(message)
        {
        }
    }

    // custom exceptions, but not returned by the C++ object, so no LlReturn Value

    // <summary>
    /// This design version of List & Label does not yet have any preview data (Print & Preview). First call Print to view your report!.
    /// </summary>
    public class LL_NoData_Exception : System.Exception
    {
        /// <summary>
        /// This design version of List & Label does not yet have any preview data (Print & Preview). First call Print to view your report!.
        /// </summary>
        /// <param name="message"></param>
        public LL_NoData_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// License Violation. See perslic.txt for information how to set the LicensingInfo property.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_LICENSING_VIOLATION
    /// </remarks>
    public class LL_LicenseViolation_Exception : System.Exception
    {
        /// <summary>
        /// License Violation. See perslic.txt for information how to set the LicensingInfo property.
        /// </summary>
        /// <param name="message"></param>
        public LL_LicenseViolation_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// No server/web server license found
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_NO_WEBLICENSE
    /// </remarks>
    public class LL_NoWebServerLicense_Exception : System.Exception
    {
        /// <summary>
        /// No server/web server license found
        /// </summary>
        /// <param name="message"></param>
        public LL_NoWebServerLicense_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Too many users for server/web server license volume
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LL_ERR_TOO_MANY_CONCURRENT_PRINT_JOBS
    /// </remarks>
    public class LL_TooManyConcurrentPrintJobs_Exception : System.Exception
    {
        /// <summary>
        /// Too many users for server/web server license volume
        /// </summary>
        /// <param name="message"></param>
        public LL_TooManyConcurrentPrintJobs_Exception(String message)
            : base(message)
        {
        }
    }

    // -----------------------------------------------------------
    // Exceptions from StgApi (Preview)
    // -----------------------------------------------------------

    /// <summary>
    /// The version number is incompatible.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_BADVERSION
    /// </remarks>
    public class LLSTG_BadVersion_Exception : System.Exception
    {
        /// <summary>
        /// The version number is incompatible.
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_BadVersion_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Error reading preview file
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_READ
    /// </remarks>
    public class LLSTG_Read_Exception : System.Exception
    {
        /// <summary>
        /// Error reading preview file
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_Read_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Error writing preview file
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_WRITE
    /// </remarks>
    public class LLSTG_Write_Exception : System.Exception
    {
        /// <summary>
        /// Error writing preview file
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_Write_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Unknown preview file format for the storage system
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_UNKNOWN_SYSTEM
    /// </remarks>
    public class LLSTG_UnknownSystem_Exception : System.Exception
    {
        /// <summary>
        /// Unknown preview file format for the storage system
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_UnknownSystem_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Bad parameter (invalid metafile handle)
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_BADHANDLE
    /// </remarks>
    public class LLSTG_BadHandle_Exception : System.Exception
    {
        /// <summary>
        /// Bad parameter (invalid metafile handle)
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_BadHandle_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlStgsysGetFilename(): page not found
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_END_OF_LIST
    /// </remarks>
    public class LLSTG_EndOfList_Exception : System.Exception
    {
        /// <summary>
        /// LlStgsysGetFilename(): page not found
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_EndOfList_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlStgsysxxx(): job not found
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_BADJOB
    /// </remarks>
    public class LLSTG_BadJob_Exception : System.Exception
    {
        /// <summary>
        /// LlStgsysxxx(): job not found
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_BadJob_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Storage has been opened with ReadOnly flag and cannot permit write access
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_ACCESS_DENIED
    /// </remarks>
    public class LLSTG_AccessDenied_Exception : System.Exception
    {
        /// <summary>
        /// Storage has been opened with ReadOnly flag and cannot permit write access
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_AccessDenied_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// internal error in preview file, or empty file
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_BADSTORAGE
    /// </remarks>
    public class LLSTG_BadStorage_Exception : System.Exception
    {
        /// <summary>
        /// internal error in preview file, or empty file
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_BadStorage_Exception(String message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// LlStgsysDrawPage(): metafile could not be created (possibly defective preview file)
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_CANT_GETMETAFILE
    /// </remarks>
    public class LLSTG_CannotGetMetaFile_Exception : System.Exception
    {
        /// <summary>
        /// LlStgsysDrawPage(): metafile could not be created (possibly defective preview file)
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_CannotGetMetaFile_Exception(String message)
            : base(message)
        {
        }
    }
    /// <summary>
    /// The file is not a List &amp; Label preview file.
    /// </summary>
    /// <remarks>
    /// Value of LlReturn: LLSTG_ERR_NOSTORAGE
    /// </remarks>
    public class LLSTG_NoStorage_Exception : System.Exception
    {
        /// <summary>
        /// The file is not a List &amp; Label preview file.
        /// </summary>
        /// <param name="message"></param>
        public LLSTG_NoStorage_Exception(String message)
            : base(message)
        {
        }
    }
}
