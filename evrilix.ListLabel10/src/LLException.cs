/*
 * Turns integer status codes into typed exceptions. CheckReturn compares its argument with members
 * of the LlReturn enum and, on a match, throws the exception class declared for that code in this
 * namespace, carrying a fixed English message. Any value that matches no case is handed back
 * unchanged, so a caller can write x = CheckReturn(call()) and go on using the result when no
 * error code came back. No state is kept and no call order is needed, since each call stands
 * alone. The thrown exceptions hold only their message, so the numeric code survives only as the
 * type of the exception.
 */
namespace evrilix.ListLabel10
{
    /// <summary>
    /// Only a holder for the static helper below. It declares no base, so it derives from object
    /// and is never thrown itself. With no access modifier it is internal, so code outside this
    /// assembly can't reach it.
    /// </summary>
    class LLException
    {
        /// <summary>
        /// Throws as soon as returnValue matches a case, so it returns only for values that match
        /// none. Example: CheckReturn(0) gives back 0 and CheckReturn(12) gives back 12, while a
        /// value equal to LlReturn.LL_ERR_PRINTING throws LL_Printing_Exception. Only the codes
        /// named here are screened, so a negative value with no case also comes back as if it were
        /// a success, and the caller must test it itself.
        /// </summary>
        internal static int CheckReturn(int returnValue)
        {
            // Each label casts the enum member to int because returnValue is an int. C# rejects
            // two labels with the same constant, so every LlReturn member listed must have a
            // distinct value, and the order of the cases has no effect on which one matches.
            switch (returnValue)
            {
                case (int)LlReturn.LL_ERR_BAD_JOB_HANDLE: //-1
                    throw new LL_Bad_JobHandle_Exception("Bad jobhandle error - A function is called with a job handle not generated with LlOpenJob().");
                case (int)LlReturn.LL_ERR_TASK_ACTIVE: //-2
                    throw new LL_Task_Active_Exception("Task active error - Only one designer window can be open for each application, you have tried to open a second window (only if hWnd in LlDefine-Layout() is NULL). ");
                case (int)LlReturn.LL_ERR_BADOBJECTTYPE: //-3
                    throw new LL_Bad_Objecttype_Exception("Bad object type error - An invalid type was passed to a function which requires the type of object as a parameter. Valid types: LL_PROJECT_LABEL, LL_PROJECT_LIST, LL_PROJECT_CARD");
                // This code and the three after it describe, by their messages, calls made in the
                // wrong print-job state: no job started, a box text call without a box start, a
                // second box job, or an option call before printing. Catching these four types
                // together covers such call-order mistakes.
                case (int)LlReturn.LL_ERR_PRINTING_JOB: //-4
                    throw new LL_Printing_Job_Exception("Printing job error - A print function was called although no print job had been started.");
                case (int)LlReturn.LL_ERR_NO_BOXLABEL: //-5
                    throw new LL_No_Box_Exception("No box error - LlPrintSetBoxText() was called and the print job was not opened with LlPrintWithBox-Start().");
                case (int)LlReturn.LL_ERR_ALREADY_PRINTING: //-6
                    throw new LL_Already_Printing_Exception("Already printing error - LlPrintWithBoxStart() is not multitasking capable (it makes no sense to run several print jobs parallel, as Windows does not support the ABORTPROC in the printer driver (multitasking)).");
                case (int)LlReturn.LL_ERR_NOT_YET_PRINTING: //-7
                    throw new LL_Not_Yet_Printing_Exception("Not yet printing error - LlPrint[G|S]etOption[String](), LlPrintReset-Pro-ject-State(). The print job has not started yet.");
                // LL_ERR_NO_OBJECT throws LL_No_Project_Exception, not LL_No_Object_Exception. The
                // latter belongs to LL_ERR_NOOBJECT further down, so a handler for one type does
                // not catch the other.
                case (int)LlReturn.LL_ERR_NO_OBJECT: //-10
                    throw new LL_No_Project_Exception("No project error - LlPrint[WithBox]Start():there is no object with the given object name. Identical to LL_ERR_NO_OBJECT");
                case (int)LlReturn.LL_ERR_NO_PRINTER: //-11
                    throw new LL_No_Printer_Exception("No printer error - LlPrint[WithBox]Start(): Printer job could not be started as no printer device could be opened.");
                case (int)LlReturn.LL_ERR_PRINTING: //-12
                    throw new LL_Printing_Exception("Printing error - An error occurred during the print.");
                case (int)LlReturn.LL_ERR_ONLY_ONE_JOB: //-13
                    throw new LL_Only_One_Job_Exception("Only one job error - An application can only open one job.");
                case (int)LlReturn.LL_ERR_NEEDS_VB: //-14
                    throw new LL_Needs_VB_Exception("LL needs VB error - This DLL-version requires Visual Basic.");
                case (int)LlReturn.LL_ERR_BAD_PRINTER: //-15
                    throw new LL_Bad_Printer_Exception("Bad printer error - LlPrintOptionsDialogTitle(): no printer available.");
                case (int)LlReturn.LL_ERR_NO_PREVIEWMODE: //-16
                    throw new LL_No_PreviewMode_Exception("No previewmode error - Preview functions: no preview-mode is set.");
                case (int)LlReturn.LL_ERR_NO_PREVIEWFILES: //-17
                    throw new LL_No_PreviewFiles_Exception("No preview files error - LlPreviewDisplay(): no preview-files found.");
                case (int)LlReturn.LL_ERR_PARAMETER: //-18
                    throw new LL_Parameter_Exception("Parameter error - Null pointer as a parameter is not allowed, possibly also other parameter errors. Please use the debug mode to determine the error.");
                case (int)LlReturn.LL_ERR_BADEXPRESSION: //-19
                    throw new LL_Bad_Expression_Exception("Bad expression error - New expression mode: an expression in LlExpr-Evaluate() could not be interpreted.");
                case (int)LlReturn.LL_ERR_BADEXPRMODE: //-20
                    throw new LL_Bad_ExprMode_Exception("Bad expression mode error - Unknown expression-mode in LlSetOption().");
                // LL_ERR_CFG_NOT_FOUND and LL_ERR_CFG_BAD_FILE, together with LL_ERR_CFG_BADMODE
                // below, separate a missing project file from an unreadable one and from one saved
                // in the other expression mode, so callers can tell these cases apart by type.
                case (int)LlReturn.LL_ERR_CFG_NOT_FOUND: //-22
                    throw new LL_CfgNotFound_Exception("File not found error - LlPrint[WithBox]Start(): Project file not found.");
                // The message points to LlExprError() for the details. This method only raises the
                // exception and doesn't fetch that text.
                case (int)LlReturn.LL_ERR_EXPRESSION: //-23
                    throw new LL_Expression_Exception("Expression error - LlPrint[WithBox]Start(): One of the Expressions used has an error. Use LlExprError() to find the error.");
                case (int)LlReturn.LL_ERR_CFG_BAD_FILE: //-24
                    throw new LL_CfgBadFile_Exception("Bad cfg file error - LlPrint[WithBox]Start():Project file has the wrong format or is defective.");
                case (int)LlReturn.LL_ERR_BADJOBNAME: //-25
                    throw new LL_BadJobName_Exception("Bad job name error - LlPrintEnableObject(): the object name is not correct.");
                case (int)LlReturn.LL_ERR_UNKNOWN_OBJECT: //-27
                    throw new LL_UnknownObject_Exception("Unknown object error - LlPrintEnableObject(): no object with this object name exists.");
                case (int)LlReturn.LL_ERR_NO_TABLEOBJ: //-28
                    throw new LL_No_TableObject_Exception("No table object error - LlPrint[WithBox]Start(): No table in the list mode available.");
                case (int)LlReturn.LL_ERR_NOOBJECT: //-29
                    throw new LL_No_Object_Exception("No object error - LlPrint[WithBox]Start(): the project has no objects.");
                case (int)LlReturn.LL_ERR_NOTEXTOBJ: //-30
                    throw new LL_No_TextObject_Exception("No text object error - LlPrintGetTextCharsPrinted(): No text object in this project.");
                // LL_ERR_UNKNOWN_VARORFIELD maps to the broadly named LL_Unknown_Exception. It is
                // distinct from LL_UnknownVariable_Exception and LL_UnknownField_Exception, which
                // are raised for the two codes that follow shortly after.
                case (int)LlReturn.LL_ERR_UNKNOWN_VARORFIELD: //-31
                    throw new LL_Unknown_Exception("Unknown variable/field error - LlPrintIsVariableUsed(), LlPrintIsFieldUsed(): the given variable does not exist.");
                case (int)LlReturn.LL_ERR_BADMODE: //-32
                    throw new LL_Bad_Mode_Exception("Bad mode error - Field functions were used although the project is not a list project.");
                case (int)LlReturn.LL_ERR_CFG_BADMODE: //-33
                    throw new LL_CfgBadMode_Exception("Cfg bad mode error - LlPrint[WithBox]Start(), LlDefineLayout(): the expression mode of the project file the new mode, but the old mode is set (See LlSetOption()).");
                case (int)LlReturn.LL_ERR_ONLYWITHONETABLE: //-34
                    throw new LL_OnlyWithOneTable_Exception("Only with one table error - This error code can only be returned if - in the list mode - the OneTable mode (LL_OPTION_ ONLYONETABLE) is chosen, but more than one table is present when loading the project with LlPrint[WithBox]Start()(See LlSetOption()).");
                case (int)LlReturn.LL_ERR_UNKNOWN_VARIABLE: //-35
                    throw new LL_UnknownVariable_Exception("Unknown variable error - The variable given with LlGetVariableType() or LlGetVariableContents() was not defined.");
                case (int)LlReturn.LL_ERR_UNKNOWN_FIELD: //-36
                    throw new LL_UnknownField_Exception("Unknown field error - The field given with LlGetFieldType() or LlGetFieldContents() was not defined.");
                case (int)LlReturn.LL_ERR_UNKNOWN_SORTORDER: //-37
                    throw new LL_UnknownSortOrder_Exception("Unknown sort order error - The sorting order given by the ID for the grouping functions was not defined.");
                case (int)LlReturn.LL_ERR_NOPRINTERCFG: //-38
                    throw new LL_NoPrinterCfg_Exception("No printer cfg error - LlPrintCopyPrinterConfiguration(): file not found or wrong format");
                case (int)LlReturn.LL_ERR_SAVEPRINTERCFG: //-39
                    throw new LL_SavePrinterCfg_Exception("Save printer cfg error - LlPrintCopyPrinterConfiguration(): File write error (network rights allow writing/creation, disk full?)");
                case (int)LlReturn.LL_ERR_RESERVED: //-40
                    throw new LL_Reserved_Exception("Reserved error - function not implemented yet.");
                case (int)LlReturn.LL_ERR_NOVALIDPAGES: //-41
                    throw new LL_NoValidPages_Exception("No valid pages error - 16 bit StgAPI tries to read a 32 bit file.");
                case (int)LlReturn.LL_ERR_NOTINHOSTPRINTERMODE: //-42
                    throw new LL_NotInHostPrinterMode_Exception("Not in host printer mode error - This command cannot be called in HOSTPRINTER mode (LlSetPrinterInPrinterFile(), LlPrintCopyPrinterConfiguration()).");
                case (int)LlReturn.LL_ERR_NOTFINISHED: //-43
                    throw new LL_NotFinished_Exception("Not finished error - One or more objects have not been completely printed.");
                // For LL_ERR_BUFFER_TOOSMALL the exception replaces the return value, so whatever
                // incomplete data the call produced is not handed back through this method.
                case (int)LlReturn.LL_ERR_BUFFER_TOOSMALL: //-44
                    throw new LL_BufferTooSmall_Exception("Buffer too small error - Ll[G|S]etOptionString(),LlPrint[G|S]etOptionString(), ... A buffer passed to List & Label is not large enough for the data that should be stored in it. The data is not complete.");
                case (int)LlReturn.LL_ERR_BADCODEPAGE: //-45
                    throw new LL_BadCodePage_Exception("Bad codepage error - LL_OPTION_CODEPAGE: The code page is invalid (NLS not installed).");
                case (int)LlReturn.LL_ERR_CANNOT_CREATE_TEMP_FILE: //-46
                    throw new LL_CannotCreateTempFile_Exception("Cannot create temp file error - A temporary file could not be created.");
                // LL_ERR_NO_EXPORT_FILTER surfaces as LL_NoDestination_Exception. The names of the
                // code and the type differ, so search by the enum member when tracing it.
                case (int)LlReturn.LL_ERR_NO_EXPORT_FILTER: //-47
                    throw new LL_NoDestination_Exception("No destination error - List & Label has no valid print medium (see LL_OPTIONSTRING_EXPORTS_ALLOWED");
                case (int)LlReturn.LL_ERR_NO_CHARTCONTROL: //-48
                    throw new LL_NoChart_Exception("No chart control present");
                // The two server-license codes, and LL_ERR_LICENSING_VIOLATION below, each have
                // their own type, so a licensing problem can be told apart from a printing
                // failure.
                case (int)LlReturn.LL_ERR_TOO_MANY_CONCURRENT_PRINT_JOBS: //-49
                    throw new LL_TooManyConcurrentPrintJobs_Exception("Too many users for server/web server license volume");
                case (int)LlReturn.LL_ERR_NO_WEBLICENSE: //-51
                    throw new LL_NoWebServerLicense_Exception("No server/web server license found");
                // A user cancelling the print is also reported by throwing. A caller that treats a
                // cancel as a normal outcome has to catch LL_User_Aborted_Exception itself.
                case (int)LlReturn.LL_ERR_USER_ABORTED: //-99
                    throw new LL_User_Aborted_Exception("User aborted - The user aborted the print.");
                case (int)LlReturn.LL_ERR_BADDLLS: //-100
                    throw new LL_Bad_DLLs_Exception("Bad DLLs error - The DLLs required by List & Label are not on the required level.");
                case (int)LlReturn.LL_ERR_NO_LAND_DLL: //-101
                    throw new LL_No_Lang_DLL_Exception("No language DLL error - The required language-DLL was not found.");
                case (int)LlReturn.LL_ERR_NO_MEMORY: //-102
                    throw new LL_No_Memory_Exception("No memory error - Out of memory.");
                // LL_ERR_EXCEPTION reports a crash inside the library rather than a bad argument.
                // Its message warns that later calls may be unstable, yet it is raised the same
                // way as all the others.
                case (int)LlReturn.LL_ERR_EXCEPTION: //-104
                    throw new LL_Exception_Exception("Exception error - A GPF happened inside a List & Label call. List & Label might be unstable.");
                case (int)LlReturn.LL_ERR_LICENSING_VIOLATION: //-105
                    throw new LL_LicenseViolation_Exception("License Violation. See perslic.txt for information how to set the LicensingInfo property.");
                // From here on, the LLSTG_ codes, which concern preview storage files, go through
                // the same switch and the same LlReturn enum as the print codes above.
                case (int)LlReturn.LLSTG_ERR_NOSTORAGE: //-1000
                    throw new LLSTG_NoStorage_Exception("No storage error - The file is not a List & Label preview file.");
                case (int)LlReturn.LLSTG_ERR_BADVERSION: //-1001
                    throw new LLSTG_BadVersion_Exception("Bad version error - The version number is incompatible.");
                case (int)LlReturn.LLSTG_ERR_READ: //-1002
                    throw new LLSTG_Read_Exception("Read error - Error reading preview file");
                case (int)LlReturn.LLSTG_ERR_WRITE: //-1003
                    throw new LLSTG_Write_Exception("Write error - Error writing preview file");
                case (int)LlReturn.LLSTG_ERR_UNKNOWN_SYSTEM: //-1004
                    throw new LLSTG_UnknownSystem_Exception("Unknown system error - Unknown preview file format for the storage system");
                case (int)LlReturn.LLSTG_ERR_BADHANDLE: //-1005
                    throw new LLSTG_BadHandle_Exception("Bad handle error - Bad parameter (invalid metafile handle)");
                case (int)LlReturn.LLSTG_ERR_END_OF_LIST: //-1006
                    throw new LLSTG_EndOfList_Exception("End of list error - LlStgsysGetFilename(): page not found");
                case (int)LlReturn.LLSTG_ERR_BADJOB: //-1007
                    throw new LLSTG_BadJob_Exception("Bad job error - LlStgsysxxx(): job not found");
                case (int)LlReturn.LLSTG_ERR_ACCESS_DENIED: //-1008
                    throw new LLSTG_AccessDenied_Exception("Access denied error - Storage has been opened with ReadOnly flag and cannot permit write access");
                case (int)LlReturn.LLSTG_ERR_BADSTORAGE: //-1009
                    throw new LLSTG_BadStorage_Exception("Bad storage error - internal error in preview file, or empty file");
                case (int)LlReturn.LLSTG_ERR_CANT_GETMETAFILE: //-1010
                    throw new LLSTG_CannotGetMetaFile_Exception("Cannot get metafile error - LlStgsysDrawPage(): metafile could not be created (possibly defective preview file)");
                // Success values, zero, positive numbers and any code without a case all land
                // here. NoParentComponentException and LL_NoData_Exception have no case in this
                // switch, so this method never raises them.
                default:
                    return returnValue;
            }

        }

    }
}
