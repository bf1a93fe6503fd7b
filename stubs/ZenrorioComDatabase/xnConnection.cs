// Stand-in for the ZenrorioComDatabase type library's xnConnection interface, which is not
// available here. It only lets ConceptComTimeSurvey's _cptTimeSurveyDets.Initialize compile;
// nothing calls a member.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
