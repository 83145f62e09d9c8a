using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    // Data classes that the service, repository and message contracts name in their signatures
    // and that no file holds; no caller reads a member of them.

    public class AnnualLeaveDS : EntityBase { }

    public class Api_TransactionDS : EntityBase { }

    public class AlertDLDS : EntityBase { }

    public class AlertNewEmployeeDS : EntityBase { }

    public class AvailScheduleDS : EntityBase { }

    public class BackUPFilesDS : EntityBase { }

    public class TransactionScreens { }

    public class TransactionFields { }

    public class MobileMenus { }

    public class AcknowledgeType { }

    public enum SortOrderEnum { }
}
