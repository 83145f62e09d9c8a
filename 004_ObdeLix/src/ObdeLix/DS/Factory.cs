using System.Collections.Generic;

namespace ObdeLix.Infrastructure
{
    /// <summary>
    /// The registry through which the program that loads this library hands it its repositories
    /// and services: it registers each object under its key, the library's code gets it back by key.
    /// </summary>
    public static class Factory
    {
        private static readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        public static int iLastTransId { get; set; }

        public static void Register(string key, object obj)
        {
            objects[key] = obj;
        }

        public static T GetObject<T>(string key)
        {
            return (T)objects[key];
        }
    }

    /// <summary>Keys of the repositories in Factory.</summary>
    public static class AppFxRepository
    {
        public const string CommonMethodsRepository = "CommonMethodsRepository";
        public const string ComponentsRepository = "ComponentsRepository";
    }

    /// <summary>Keys of the services in Factory.</summary>
    public static class AppServices
    {
        public const string GeneralService = "GeneralService";
        public const string LeaveApplicationService = "LeaveApplicationService";
    }
}

namespace ObdeLix.DS.Repository
{
    using ObdeLix.Infrastructure;

    public interface IExternalModulesConfigRepository : IRepositoryBase<ExternalModulesConfigDS>
    {
    }

    public interface IExtraFieldsRepository
    {
        string GetDocumentNo(int iModuleId, int iFieldId);
    }
}
