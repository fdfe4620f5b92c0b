// Stand-in for the OLE server that src/ declares: the numeric codes that callers pass to it and get
// from it. The values are the stand-in's own; callers name them through these constants.
namespace StandIn
{
    public static class Codes
    {
        // Field types (GetFieldType, GetFieldDefType, GetColumnType)
        public const int ShortString = 1;
        public const int MultilineString = 2;
        public const int Integer = 3;
        public const int DateTime = 4;
        public const int Reference = 5;
        public const int ReferenceList = 6;
        public const int AttachmentList = 7;
        public const int Id = 8;
        public const int State = 9;
        public const int DbId = 10;

        // Record type kinds (IOAdEntityDef.GetType, IOAdEntity.GetType)
        public const int StatefulType = 1;
        public const int StatelessType = 2;

        // Action types (GetActionDefType, GetActionType, hooks' actiontype)
        public const int SubmitAction = 1;
        public const int ModifyAction = 2;
        public const int ChangeStateAction = 3;
        public const int DuplicateAction = 4;
        public const int UnduplicateAction = 5;
        public const int DeleteAction = 6;
        public const int NoAction = 7;

        // Requiredness: non-zero, since 0 is a Permission hook's "no answer"
        public const int Mandatory = 1;
        public const int Optional = 2;
        public const int ReadOnly = 3;

        // Choice list kinds (GetFieldChoiceType)
        public const int ClosedChoice = 1;
        public const int OpenChoice = 2;

        // Field value status (IOAdFieldInfo.GetValueStatus)
        public const int HasNoValue = 1;
        public const int HasValue = 2;

        // Field validation status (IOAdFieldInfo.GetValidationStatus)
        public const int KnownInvalid = 1;
        public const int KnownValid = 2;
        public const int NeedsValidation = 3;

        // Filter comparison operators (BuildFilter)
        public const int Equal = 1;
        public const int NotEqual = 2;
        public const int LessThan = 3;
        public const int LessThanOrEqual = 4;
        public const int GreaterThan = 5;
        public const int GreaterThanOrEqual = 6;
        public const int Like = 7;
        public const int NotLike = 8;
        public const int Between = 9;
        public const int NotBetween = 10;
        public const int IsNull = 11;
        public const int IsNotNull = 12;
        public const int In = 13;
        public const int NotIn = 14;

        // Boolean operators of filter nodes (BuildFilterOperator, CreateTopNode)
        public const int And = 1;
        public const int Or = 2;

        // MoveNext and MoveAbsolute status
        public const int FetchSuccess = 1;
        public const int FetchNoDataFound = 2;

        // User privileges (HasUserPrivilege, SetUserPrivilege, GetUserPrivilege)
        public const int DynamicListAdmin = 1;
        public const int PublicFolderAdmin = 2;
        public const int SecurityAdmin = 3;
        public const int RawSqlWriter = 4;
        public const int AllUsersVisible = 5;
        public const int SuperUser = 6;
        public const int SchemaDesigner = 7;
        public const int UserAdmin = 8;

        // Session types (UserLogon)
        public const int SharedSession = 1;
        public const int PrivateSession = 2;
        public const int AdminSession = 3;

        // Authentication modes (GetAuthenticationMode, GetUserAuthenticationMode)
        public const int CQAuthentication = 1;
        public const int LdapAuthentication = 2;

        // Name kinds (AdminSession.IsValidName)
        public const int UserNameType = 1;
        public const int GroupNameType = 2;
        public const int DatabaseNameType = 3;
        public const int DbSetNameType = 4;

        // Record visibility (EntityVisible, EntityVisibleByDbId)
        public const int RecordNotFound = 0;
        public const int RecordVisible = 1;

        // Workspace items. Item types are bits, so GetChildNames, GetChildDbIds and
        // GetWorkspaceItemDbIdList take a mask of them (AnyWorkspaceItem: all)
        public const int FolderItem = 1;
        public const int QueryItem = 2;
        public const int ChartItem = 4;
        public const int ReportItem = 8;
        public const int AnyWorkspaceItem = 15;

        // Folder permission kinds (IOAdPermission.SetKind, GetKind); each allows what the ones
        // below it allow
        public const int NoAccessPermission = 1;
        public const int ReadPermission = 2;
        public const int ReadWritePermission = 3;

        // Report output formats (IReportMgr.SetFormat): the stand-in writes HTML only
        public const int HtmlReport = 1;

        // Report print job status (GetReportPrintJobStatus)
        public const int ReportNotRun = 1;
        public const int ReportDone = 2;
    }
}
