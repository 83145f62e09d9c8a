/*
 * Declares only an int check on a question id within job descriptions.
 */
namespace ObdeLix.DS.Service
{
    using ObdeLix.Infrastructure;
    
    public interface IJobDescriptionService : IServiceBase
    {
        int CheckQuestioninJobDescription(int iQuestionid);
    }
}
