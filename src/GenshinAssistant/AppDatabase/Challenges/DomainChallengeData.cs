using GenshinAssistant.AppDomain.Interfaces;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.AppDomain.Models.Domain;

namespace GenshinAssistant.AppDatabase.Challenges
{
    partial class DomainChallengeData 
    {
        #region Constructors

        public DomainChallengeData()
        {

        }

        #endregion
    }
}
