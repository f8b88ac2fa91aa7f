/*
 * Gets a character's association and lists the associations that can be copied for that character.
 * Pending changes are persisted through SaveChanges.
 */
using GenshinAssistant.AppDomain.Models.Entities;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Models.Collections;
using System.Collections.Generic;

namespace GenshinAssistant.Interfaces
{
    internal interface IAssociationManager
    {
        Association GetAssociation(Character character);
        List<CharacterAssociation> GetCopyableAssociations(Character character);
        void SaveChanges();
    }
}
