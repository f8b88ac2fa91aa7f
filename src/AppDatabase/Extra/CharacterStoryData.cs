/*
 * Supplies the fixed story text shown for characters. GetData builds a fresh dictionary on every
 * call, mapping a character's display name to a CharacterStory whose Stories list holds titled
 * paragraphs in display order. The keys are read from the app's string resources through
 * App.GetResources(), so they follow the current language. Every title and paragraph is a fixed
 * English literal, so a caller must look entries up with the same localized name the resources
 * return. Three characters are covered, with five or six sections each.
 */
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Models.Collections;

namespace GenshinAssistant.AppDatabase.Extra;

/// <summary>
/// Holds no state, and each call to GetData builds new dictionaries, lists and entries, so a caller
/// that edits what it received changes only its own copy.
/// </summary>
internal class CharacterStoryData
{
    /// <summary>
    /// The collection initializer calls Dictionary.Add for each entry, so if two resource strings
    /// resolved to the same text in some language the call would throw ArgumentException instead of
    /// returning. Each key is read from the resources at call time, so the app's resources must be
    /// reachable then. Within each story the list order is the display order: the details come
    /// first, then the numbered stories, and the Vision section comes last.
    /// </summary>
    public Dictionary<string, CharacterStory> GetData() => new()
    {
        {
            App.GetResources().GetString(Resource.String.character_bennett), new CharacterStory
            {
                Stories = new List<TitleContent>
                {
                    new("Character Details", "A young adventurer from Mondstadt and the leader, and only member, of \"Benny's Adventure Team\". Bennett is good-natured, honest and always willing to lend a hand, although he is followed everywhere by the most incredible bad luck."),
                    new("Character Story 1", "Bennett was found as an abandoned infant in ancient ruins by a retired adventurer. He grew up in the Adventurers' Guild, raised by a group of veterans whom he calls his fathers, and it was only natural that he became an adventurer himself."),
                    new("Character Story 2", "Misfortune never leaves Bennett's side. Ruins collapse, mechanisms trigger themselves and the weather turns whenever he is around, so the other adventurers of his team were forced to leave one by one, until Bennett was the only one remaining."),
                    new("Character Story 3", "Bennett's body is covered in scars from his adventures, yet he treats every injury with a smile. He believes that each misadventure is a chance to grow stronger, and never lets bad luck stop him from setting out again."),
                    new("Vision", "Bennett's Pyro Vision burns with the same passion for adventure that keeps him going no matter what fate throws at him."),
                }
            }
        },
        {
            App.GetResources().GetString(Resource.String.character_diluc), new CharacterStory
            {
                Stories = new List<TitleContent>
                {
                    new("Character Details", "The tycoon of Mondstadt's Dawn Winery and the wealthiest gentleman in the city. Behind his refined manners Diluc is a fierce fighter, who deals with the threats to Mondstadt under the cover of night."),
                    new("Character Story 1", "Diluc owns the Dawn Winery and the Angel's Share tavern. He runs his business with rigour and efficiency, and he is known for his low opinion of the Knights of Favonius, whom he finds far too slow to act."),
                    new("Character Story 2", "Diluc was once the youngest Captain of the Cavalry in the history of the Knights of Favonius. When his father Crepus died in a fight against a monstrous beast, the Knights chose to cover up the circumstances of his death, and Diluc left the order in disgust."),
                    new("Character Story 3", "After leaving the Knights, Diluc travelled abroad for years. He returned to Mondstadt with a far-reaching network of information and a deep knowledge of the Fatui and their schemes."),
                    new("Character Story 4", "The people of Mondstadt whisper of a \"Darknight Hero\" who protects the city from the shadows. Diluc never admits to anything, but the monsters and the Fatui agents who prowl the night know to fear him."),
                    new("Vision", "Diluc's Pyro Vision reflects the burning will with which he has sworn to protect Mondstadt in his own way."),
                }
            }
        },
        {
            App.GetResources().GetString(Resource.String.character_fischl), new CharacterStory
            {
                Stories = new List<TitleContent>
                {
                    new("Character Details", "A mysterious girl who calls herself the \"Prinzessin der Verurteilung\" and travels with a night raven known as Oz. Fischl is an investigator for Mondstadt's Adventurers' Guild."),
                    new("Character Story 1", "As a child, Fischl was captivated by a tale of a princess from another world. She made the heroine's name and manner of speech her own, and she has never given them up since."),
                    new("Character Story 2", "Oz is Fischl's loyal companion. He translates her grandiose speech for those who cannot follow it, and looks after her with the patience of an old friend."),
                    new("Character Story 3", "Despite her theatrical manner, Fischl is a capable and reliable investigator. The Adventurers' Guild trusts her with gathering information, and her reports are always accurate."),
                    new("Vision", "Oz came into being together with Fischl's Electro Vision, taking the form of the night raven of her imagination."),
                }
            }
        },
    };
}
