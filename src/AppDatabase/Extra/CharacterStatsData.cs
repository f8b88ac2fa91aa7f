/*
 * Builds a lookup of per-character stat tables, keyed by each character's display name as read
 * from the app's string resources. GetData assembles the whole table in one dictionary initializer
 * and returns it; no fields or state are kept between calls. Each value is a list of
 * CharacterStats entries ordered from Phase.Zero to Phase.Six. Each entry gives base and max ATK,
 * DEF and HP, and, from Phase.Two on, a Stat figure. Because the keys are fetched through
 * App.GetResources() at call time, that resource source must be available before GetData runs.
 */
using System;
using System.Collections.Generic;
using GenshinAssistant.AppDomain.Enums;
using GenshinAssistant.AppDomain.Models.Extra;

namespace GenshinAssistant.AppDatabase.Extra
{
    partial class CharacterStatsData
    {
        /// <summary>
        /// Returns a new dictionary on every call, so callers may add, remove or edit entries
        /// without affecting later calls, at the cost of rebuilding every list each time. Lookups
        /// must use the same localized string the resources produce at call time. A name taken from
        /// another language, or from a different resource, will not match a key. Within one
        /// character's list, position follows phase order, so index 0 holds Phase.Zero and the last
        /// index holds Phase.Six. Phase.Zero and Phase.One entries never set Stat, so those entries
        /// keep the property's default value.
        /// </summary>
        public Dictionary<string, List<CharacterStats>> GetData()
        {
            // The collection initializer calls Add for each pair. If two resource names resolve to
            // the same text, Add throws ArgumentException and GetData returns nothing. Each entry
            // pairs the stat at the start of a phase (Base) with the stat at the end of that phase
            // (Max). The next phase's Base starts above the previous Max. For example, Traveler
            // Phase.Zero has BaseHP 912 and MaxHP 2342, and Phase.One then begins at BaseHP 3024.
            // Stat follows a per-character step of one, two, two, three and four units. For
            // example, Albedo goes 7.2, 14.4, 14.4, 21.6, 28.8, and Kazuha's whole-number steps go
            // 29, 58, 58, 86, 115.
            var data = new Dictionary<string, List<CharacterStats>>
            {
                {App.GetResources().GetString(Resource.String.Traveler), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 18, BaseDEF = 57, BaseHP = 912, MaxATK = 46, MaxDEF = 147, MaxHP = 2342},
                    new(){AscensionPhase = Phase.One, BaseATK = 59, BaseDEF = 190, BaseHP = 3024, MaxATK = 88, MaxDEF = 284, MaxHP = 4529},
                    new(){AscensionPhase = Phase.Two, BaseATK = 98, BaseDEF = 315, BaseHP = 5013, MaxATK = 113, MaxDEF = 362, MaxHP = 5766, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 125, BaseDEF = 405, BaseHP = 6411, MaxATK = 140, MaxDEF = 450, MaxHP = 7164, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 149, BaseDEF = 480, BaseHP = 7648, MaxATK = 164, MaxDEF = 527, MaxHP = 8401, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 174, BaseDEF = 558, BaseHP = 8885, MaxATK = 188, MaxDEF = 605, MaxHP = 9638, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 198, BaseDEF = 635, BaseHP = 10122, MaxATK = 212, MaxDEF = 683, MaxHP = 10875, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Albedo), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 68, BaseHP = 1030, MaxATK = 51, MaxDEF = 177, MaxHP = 2671},
                    new(){AscensionPhase = Phase.One, BaseATK = 68, BaseDEF = 235, BaseHP = 3554, MaxATK = 101, MaxDEF = 352, MaxHP = 5317},
                    new(){AscensionPhase = Phase.Two, BaseATK = 113, BaseDEF = 394, BaseHP = 5944, MaxATK = 130, MaxDEF = 453, MaxHP = 6839, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 146, BaseDEF = 508, BaseHP = 7675, MaxATK = 163, MaxDEF = 568, MaxHP = 8579, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 175, BaseDEF = 610, BaseHP = 9207, MaxATK = 192, MaxDEF = 670, MaxHP = 10119, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 204, BaseDEF = 712, BaseHP = 10746, MaxATK = 222, MaxDEF = 773, MaxHP = 11669, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 233, BaseDEF = 815, BaseHP = 12296, MaxATK = 251, MaxDEF = 876, MaxHP = 13226, Stat = 28.8f},
                }},
                {App.GetResources().GetString(Resource.String.Aloy), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 18, BaseDEF = 53, BaseHP = 848, MaxATK = 47, MaxDEF = 137, MaxHP = 2201},
                    new(){AscensionPhase = Phase.One, BaseATK = 63, BaseDEF = 182, BaseHP = 2928, MaxATK = 94, MaxDEF = 272, MaxHP = 4382},
                    new(){AscensionPhase = Phase.Two, BaseATK = 105, BaseDEF = 304, BaseHP = 4899, MaxATK = 121, MaxDEF = 350, MaxHP = 5636, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 136, BaseDEF = 393, BaseHP = 6325, MaxATK = 152, MaxDEF = 439, MaxHP = 7070, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 163, BaseDEF = 471, BaseHP = 7587, MaxATK = 179, MaxDEF = 517, MaxHP = 8339, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 190, BaseDEF = 550, BaseHP = 8856, MaxATK = 206, MaxDEF = 597, MaxHP = 9616, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 217, BaseDEF = 629, BaseHP = 10133, MaxATK = 234, MaxDEF = 676, MaxHP = 10899, Stat = 28.8f},
                }},
                {App.GetResources().GetString(Resource.String.Amber), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 50, BaseHP = 793, MaxATK = 48, MaxDEF = 129, MaxHP = 2038},
                    new(){AscensionPhase = Phase.One, BaseATK = 62, BaseDEF = 167, BaseHP = 2630, MaxATK = 93, MaxDEF = 250, MaxHP = 3940},
                    new(){AscensionPhase = Phase.Two, BaseATK = 103, BaseDEF = 277, BaseHP = 4361, MaxATK = 118, MaxDEF = 318, MaxHP = 5016, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 131, BaseDEF = 354, BaseHP = 5578, MaxATK = 147, MaxDEF = 396, MaxHP = 6233, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 157, BaseDEF = 422, BaseHP = 6654, MaxATK = 172, MaxDEF = 464, MaxHP = 7309, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 182, BaseDEF = 491, BaseHP = 7730, MaxATK = 198, MaxDEF = 532, MaxHP = 8385, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 208, BaseDEF = 559, BaseHP = 8806, MaxATK = 223, MaxDEF = 601, MaxHP = 9461, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Ayaka), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 27, BaseDEF = 61, BaseHP = 1001, MaxATK = 79, MaxDEF = 158, MaxHP = 2597},
                    new(){AscensionPhase = Phase.One, BaseATK = 92, BaseDEF = 211, BaseHP = 3455, MaxATK = 138, MaxDEF = 315, MaxHP = 5170},
                    new(){AscensionPhase = Phase.Two, BaseATK = 154, BaseDEF = 352, BaseHP = 5779, MaxATK = 177, MaxDEF = 405, MaxHP = 6649, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 198, BaseDEF = 455, BaseHP = 7462, MaxATK = 222, MaxDEF = 509, MaxHP = 8341, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 238, BaseDEF = 546, BaseHP = 8951, MaxATK = 262, MaxDEF = 600, MaxHP = 9838, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 278, BaseDEF = 637, BaseHP = 10448, MaxATK = 302, MaxDEF = 692, MaxHP = 11345, Stat = 28.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 318, BaseDEF = 729, BaseHP = 11954, MaxATK = 342, MaxDEF = 784, MaxHP = 12858, Stat = 38.4f},
                }},
                {App.GetResources().GetString(Resource.String.Ayato), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 24, BaseDEF = 60, BaseHP = 1068, MaxATK = 61, MaxDEF = 155, MaxHP = 2770},
                    new(){AscensionPhase = Phase.One, BaseATK = 81, BaseDEF = 206, BaseHP = 3685, MaxATK = 120, MaxDEF = 309, MaxHP = 5514},
                    new(){AscensionPhase = Phase.Two, BaseATK = 135, BaseDEF = 345, BaseHP = 6165, MaxATK = 155, MaxDEF = 397, MaxHP = 7092, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 174, BaseDEF = 446, BaseHP = 7960, MaxATK = 194, MaxDEF = 499, MaxHP = 8897, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 208, BaseDEF = 535, BaseHP = 9548, MaxATK = 229, MaxDEF = 588, MaxHP = 10494, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 243, BaseDEF = 624, BaseHP = 11144, MaxATK = 264, MaxDEF = 678, MaxHP = 12101, Stat = 28.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 278, BaseDEF = 715, BaseHP = 12751, MaxATK = 299, MaxDEF = 769, MaxHP = 13715, Stat = 38.4f},
                }},
                {App.GetResources().GetString(Resource.String.Barbara), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 13, BaseDEF = 56, BaseHP = 821, MaxATK = 34, MaxDEF = 144, MaxHP = 2108},
                    new(){AscensionPhase = Phase.One, BaseATK = 44, BaseDEF = 186, BaseHP = 2721, MaxATK = 66, MaxDEF = 279, MaxHP = 4076},
                    new(){AscensionPhase = Phase.Two, BaseATK = 73, BaseDEF = 308, BaseHP = 4512, MaxATK = 84, MaxDEF = 355, MaxHP = 5189, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 94, BaseDEF = 394, BaseHP = 5770, MaxATK = 105, MaxDEF = 441, MaxHP = 6448, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 112, BaseDEF = 470, BaseHP = 6884, MaxATK = 123, MaxDEF = 517, MaxHP = 7561, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 130, BaseDEF = 546, BaseHP = 7996, MaxATK = 141, MaxDEF = 593, MaxHP = 8674, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 148, BaseDEF = 623, BaseHP = 9110, MaxATK = 159, MaxDEF = 669, MaxHP = 9787, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Beidou), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 54, BaseHP = 1094, MaxATK = 48, MaxDEF = 140, MaxHP = 2811},
                    new(){AscensionPhase = Phase.One, BaseATK = 63, BaseDEF = 180, BaseHP = 3628, MaxATK = 94, MaxDEF = 270, MaxHP = 5435},
                    new(){AscensionPhase = Phase.Two, BaseATK = 104, BaseDEF = 299, BaseHP = 6015, MaxATK = 119, MaxDEF = 344, MaxHP = 6919, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 133, BaseDEF = 382, BaseHP = 7694, MaxATK = 148, MaxDEF = 427, MaxHP = 8597, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 158, BaseDEF = 456, BaseHP = 9178, MaxATK = 174, MaxDEF = 501, MaxHP = 10081, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 184, BaseDEF = 530, BaseHP = 10662, MaxATK = 200, MaxDEF = 575, MaxHP = 11565, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 210, BaseDEF = 603, BaseHP = 12146, MaxATK = 225, MaxDEF = 648, MaxHP = 13050, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Bennett), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 16, BaseDEF = 65, BaseHP = 1039, MaxATK = 41, MaxDEF = 166, MaxHP = 2670},
                    new(){AscensionPhase = Phase.One, BaseATK = 53, BaseDEF = 214, BaseHP = 3447, MaxATK = 80, MaxDEF = 321, MaxHP = 5163},
                    new(){AscensionPhase = Phase.Two, BaseATK = 88, BaseDEF = 356, BaseHP = 5715, MaxATK = 101, MaxDEF = 409, MaxHP = 6573, Stat = 6.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 113, BaseDEF = 455, BaseHP = 7309, MaxATK = 126, MaxDEF = 508, MaxHP = 8168, Stat = 13.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 134, BaseDEF = 542, BaseHP = 8719, MaxATK = 148, MaxDEF = 596, MaxHP = 9577, Stat = 13.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 156, BaseDEF = 630, BaseHP = 10129, MaxATK = 169, MaxDEF = 684, MaxHP = 10987, Stat = 20},
                    new(){AscensionPhase = Phase.Six, BaseATK = 178, BaseDEF = 718, BaseHP = 11539, MaxATK = 191, MaxDEF = 771, MaxHP = 12397, Stat = 26.7f},
                }},
                {App.GetResources().GetString(Resource.String.Chongyun), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 54, BaseHP = 1003, MaxATK = 48, MaxDEF = 140, MaxHP = 2366},
                    new(){AscensionPhase = Phase.One, BaseATK = 62, BaseDEF = 180, BaseHP = 3054, MaxATK = 93, MaxDEF = 270, MaxHP = 4574},
                    new(){AscensionPhase = Phase.Two, BaseATK = 103, BaseDEF = 299, BaseHP = 5063, MaxATK = 118, MaxDEF = 344, MaxHP = 5824, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 131, BaseDEF = 382, BaseHP = 6475, MaxATK = 147, MaxDEF = 427, MaxHP = 7236, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 157, BaseDEF = 456, BaseHP = 7725, MaxATK = 172, MaxDEF = 501, MaxHP = 8485, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 182, BaseDEF = 530, BaseHP = 8974, MaxATK = 198, MaxDEF = 575, MaxHP = 9734, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 208, BaseDEF = 603, BaseHP = 10223, MaxATK = 223, MaxDEF = 648, MaxHP = 10984, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Diluc), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 26, BaseDEF = 61, BaseHP = 1011, MaxATK = 68, MaxDEF = 158, MaxHP = 2621},
                    new(){AscensionPhase = Phase.One, BaseATK = 90, BaseDEF = 211, BaseHP = 3488, MaxATK = 135, MaxDEF = 315, MaxHP = 5219},
                    new(){AscensionPhase = Phase.Two, BaseATK = 151, BaseDEF = 352, BaseHP = 5834, MaxATK = 173, MaxDEF = 405, MaxHP = 6712, Stat = 4.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 194, BaseDEF = 455, BaseHP = 7533, MaxATK = 217, MaxDEF = 509, MaxHP = 8421, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 233, BaseDEF = 546, BaseHP = 9036, MaxATK = 256, MaxDEF = 600, MaxHP = 9932, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 272, BaseDEF = 637, BaseHP = 10547, MaxATK = 295, MaxDEF = 692, MaxHP = 11453, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 311, BaseDEF = 729, BaseHP = 12068, MaxATK = 335, MaxDEF = 784, MaxHP = 12981, Stat = 19.2f},
                }},
                {App.GetResources().GetString(Resource.String.Diona), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 18, BaseDEF = 50, BaseHP = 802, MaxATK = 46, MaxDEF = 129, MaxHP = 2061},
                    new(){AscensionPhase = Phase.One, BaseATK = 59, BaseDEF = 167, BaseHP = 2661, MaxATK = 88, MaxDEF = 250, MaxHP = 3985},
                    new(){AscensionPhase = Phase.Two, BaseATK = 98, BaseDEF = 277, BaseHP = 4411, MaxATK = 113, MaxDEF = 318, MaxHP = 5074, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 125, BaseDEF = 354, BaseHP = 5642, MaxATK = 140, MaxDEF = 396, MaxHP = 6305, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 149, BaseDEF = 422, BaseHP = 6731, MaxATK = 164, MaxDEF = 464, MaxHP = 7393, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 174, BaseDEF = 491, BaseHP = 7818, MaxATK = 188, MaxDEF = 532, MaxHP = 8481, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 198, BaseDEF = 559, BaseHP = 8907, MaxATK = 212, MaxDEF = 601, MaxHP = 9570, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Eula), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 27, BaseDEF = 58, BaseHP = 1030, MaxATK = 69, MaxDEF = 152, MaxHP = 2671},
                    new(){AscensionPhase = Phase.One, BaseATK = 92, BaseDEF = 202, BaseHP = 3554, MaxATK = 138, MaxDEF = 302, MaxHP = 5317},
                    new(){AscensionPhase = Phase.Two, BaseATK = 154, BaseDEF = 337, BaseHP = 5944, MaxATK = 177, MaxDEF = 388, MaxHP = 6839, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 199, BaseDEF = 436, BaseHP = 7675, MaxATK = 222, MaxDEF = 487, MaxHP = 8579, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 238, BaseDEF = 523, BaseHP = 9207, MaxATK = 262, MaxDEF = 574, MaxHP = 10119, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 278, BaseDEF = 610, BaseHP = 10746, MaxATK = 302, MaxDEF = 662, MaxHP = 11669, Stat = 28.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 318, BaseDEF = 698, BaseHP = 12296, MaxATK = 342, MaxDEF = 751, MaxHP = 13226, Stat = 38.4f},
                }},
                {App.GetResources().GetString(Resource.String.Fischl), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 50, BaseHP = 770, MaxATK = 53, MaxDEF = 128, MaxHP = 1979},
                    new(){AscensionPhase = Phase.One, BaseATK = 68, BaseDEF = 165, BaseHP = 2555, MaxATK = 102, MaxDEF = 247, MaxHP = 3827},
                    new(){AscensionPhase = Phase.Two, BaseATK = 113, BaseDEF = 274, BaseHP = 4236, MaxATK = 130, MaxDEF = 315, MaxHP = 4872, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 144, BaseDEF = 350, BaseHP = 5418, MaxATK = 161, MaxDEF = 391, MaxHP = 6054, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 172, BaseDEF = 418, BaseHP = 6463, MaxATK = 189, MaxDEF = 459, MaxHP = 7099, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 200, BaseDEF = 485, BaseHP = 7508, MaxATK = 216, MaxDEF = 526, MaxHP = 8144, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 227, BaseDEF = 553, BaseHP = 8553, MaxATK = 244, MaxDEF = 594, MaxHP = 9189, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Ganyu), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 26, BaseDEF = 49, BaseHP = 763, MaxATK = 68, MaxDEF = 127, MaxHP = 1978},
                    new(){AscensionPhase = Phase.One, BaseATK = 90, BaseDEF = 169, BaseHP = 2632, MaxATK = 135, MaxDEF = 253, MaxHP = 3939},
                    new(){AscensionPhase = Phase.Two, BaseATK = 151, BaseDEF = 283, BaseHP = 4403, MaxATK = 173, MaxDEF = 326, MaxHP = 5066, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 194, BaseDEF = 366, BaseHP = 5686, MaxATK = 217, MaxDEF = 409, MaxHP = 6355, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 233, BaseDEF = 439, BaseHP = 6820, MaxATK = 256, MaxDEF = 482, MaxHP = 7495, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 272, BaseDEF = 512, BaseHP = 7960, MaxATK = 295, MaxDEF = 556, MaxHP = 8643, Stat = 28.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 311, BaseDEF = 586, BaseHP = 9108, MaxATK = 335, MaxDEF = 630, MaxHP = 9797, Stat = 38.4f},
                }},
                {App.GetResources().GetString(Resource.String.Gorou), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 15, BaseDEF = 54, BaseHP = 802, MaxATK = 39, MaxDEF = 140, MaxHP = 2061},
                    new(){AscensionPhase = Phase.One, BaseATK = 51, BaseDEF = 180, BaseHP = 2661, MaxATK = 76, MaxDEF = 270, MaxHP = 3985},
                    new(){AscensionPhase = Phase.Two, BaseATK = 84, BaseDEF = 299, BaseHP = 4411, MaxATK = 97, MaxDEF = 344, MaxHP = 5074, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 108, BaseDEF = 382, BaseHP = 5642, MaxATK = 120, MaxDEF = 427, MaxHP = 6305, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 128, BaseDEF = 456, BaseHP = 6731, MaxATK = 141, MaxDEF = 501, MaxHP = 7393, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 149, BaseDEF = 530, BaseHP = 7818, MaxATK = 162, MaxDEF = 575, MaxHP = 8481, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 170, BaseDEF = 603, BaseHP = 8907, MaxATK = 183, MaxDEF = 648, MaxHP = 9570, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Hu_Tao), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 8, BaseDEF = 68, BaseHP = 1211, MaxATK = 21, MaxDEF = 177, MaxHP = 3141},
                    new(){AscensionPhase = Phase.One, BaseATK = 29, BaseDEF = 235, BaseHP = 4179, MaxATK = 43, MaxDEF = 352, MaxHP = 6253},
                    new(){AscensionPhase = Phase.Two, BaseATK = 48, BaseDEF = 394, BaseHP = 6990, MaxATK = 55, MaxDEF = 453, MaxHP = 8042, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 62, BaseDEF = 508, BaseHP = 9026, MaxATK = 69, MaxDEF = 568, MaxHP = 10089, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 74, BaseDEF = 610, BaseHP = 10826, MaxATK = 81, MaxDEF = 670, MaxHP = 11899, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 86, BaseDEF = 712, BaseHP = 12637, MaxATK = 94, MaxDEF = 773, MaxHP = 13721, Stat = 28.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 99, BaseDEF = 815, BaseHP = 14459, MaxATK = 106, MaxDEF = 876, MaxHP = 15552, Stat = 38.4f},
                }},
                {App.GetResources().GetString(Resource.String.Itto), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 18, BaseDEF = 75, BaseHP = 1001, MaxATK = 46, MaxDEF = 194, MaxHP = 2597},
                    new(){AscensionPhase = Phase.One, BaseATK = 61, BaseDEF = 258, BaseHP = 3455, MaxATK = 91, MaxDEF = 386, MaxHP = 5170},
                    new(){AscensionPhase = Phase.Two, BaseATK = 102, BaseDEF = 431, BaseHP = 5779, MaxATK = 117, MaxDEF = 496, MaxHP = 6649, Stat = 4.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 132, BaseDEF = 557, BaseHP = 7462, MaxATK = 147, MaxDEF = 622, MaxHP = 8341, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 158, BaseDEF = 668, BaseHP = 8951, MaxATK = 174, MaxDEF = 734, MaxHP = 9838, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 185, BaseDEF = 779, BaseHP = 10448, MaxATK = 200, MaxDEF = 846, MaxHP = 11345, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 211, BaseDEF = 892, BaseHP = 11954, MaxATK = 227, MaxDEF = 959, MaxHP = 12858, Stat = 19.2f},
                }},
                {App.GetResources().GetString(Resource.String.Jean), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 60, BaseHP = 1144, MaxATK = 48, MaxDEF = 155, MaxHP = 2967},
                    new(){AscensionPhase = Phase.One, BaseATK = 64, BaseDEF = 206, BaseHP = 3948, MaxATK = 96, MaxDEF = 309, MaxHP = 5908},
                    new(){AscensionPhase = Phase.Two, BaseATK = 108, BaseDEF = 345, BaseHP = 6605, MaxATK = 124, MaxDEF = 397, MaxHP = 7599, Stat = 5.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 139, BaseDEF = 446, BaseHP = 8528, MaxATK = 155, MaxDEF = 499, MaxHP = 9533, Stat = 11.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 166, BaseDEF = 535, BaseHP = 10230, MaxATK = 183, MaxDEF = 588, MaxHP = 11243, Stat = 11.1f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 194, BaseDEF = 624, BaseHP = 11940, MaxATK = 211, MaxDEF = 678, MaxHP = 12965, Stat = 16.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 222, BaseDEF = 715, BaseHP = 13662, MaxATK = 239, MaxDEF = 769, MaxHP = 14695, Stat = 22.2f},
                }},
                {App.GetResources().GetString(Resource.String.Kaeya), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 66, BaseHP = 976, MaxATK = 48, MaxDEF = 171, MaxHP = 2506},
                    new(){AscensionPhase = Phase.One, BaseATK = 62, BaseDEF = 220, BaseHP = 3235, MaxATK = 93, MaxDEF = 330, MaxHP = 4846},
                    new(){AscensionPhase = Phase.Two, BaseATK = 103, BaseDEF = 365, BaseHP = 5364, MaxATK = 118, MaxDEF = 420, MaxHP = 6170, Stat = 6.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 131, BaseDEF = 467, BaseHP = 6860, MaxATK = 147, MaxDEF = 522, MaxHP = 7666, Stat = 13.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 157, BaseDEF = 557, BaseHP = 8184, MaxATK = 172, MaxDEF = 612, MaxHP = 8990, Stat = 13.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 182, BaseDEF = 647, BaseHP = 9508, MaxATK = 198, MaxDEF = 702, MaxHP = 10312, Stat = 20},
                    new(){AscensionPhase = Phase.Six, BaseATK = 208, BaseDEF = 737, BaseHP = 10830, MaxATK = 223, MaxDEF = 792, MaxHP = 11636, Stat = 26.7f},
                }},
                {App.GetResources().GetString(Resource.String.Kazuha), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 23, BaseDEF = 63, BaseHP = 1039, MaxATK = 60, MaxDEF = 163, MaxHP = 2695},
                    new(){AscensionPhase = Phase.One, BaseATK = 80, BaseDEF = 217, BaseHP = 3586, MaxATK = 119, MaxDEF = 324, MaxHP = 5366},
                    new(){AscensionPhase = Phase.Two, BaseATK = 133, BaseDEF = 363, BaseHP = 5999, MaxATK = 153, MaxDEF = 418, MaxHP = 6902, Stat = 29},
                    new(){AscensionPhase = Phase.Three, BaseATK = 172, BaseDEF = 468, BaseHP = 7747, MaxATK = 192, MaxDEF = 523, MaxHP = 8659, Stat = 58},
                    new(){AscensionPhase = Phase.Four, BaseATK = 206, BaseDEF = 562, BaseHP = 9292, MaxATK = 227, MaxDEF = 617, MaxHP = 10213, Stat = 58},
                    new(){AscensionPhase = Phase.Five, BaseATK = 241, BaseDEF = 656, BaseHP = 10846, MaxATK = 262, MaxDEF = 712, MaxHP = 11777, Stat = 86},
                    new(){AscensionPhase = Phase.Six, BaseATK = 276, BaseDEF = 750, BaseHP = 12410, MaxATK = 297, MaxDEF = 807, MaxHP = 13348, Stat = 115},
                }},
                {App.GetResources().GetString(Resource.String.Keqing), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 25, BaseDEF = 62, BaseHP = 1020, MaxATK = 65, MaxDEF = 161, MaxHP = 2646},
                    new(){AscensionPhase = Phase.One, BaseATK = 87, BaseDEF = 215, BaseHP = 3521, MaxATK = 130, MaxDEF = 321, MaxHP = 5268},
                    new(){AscensionPhase = Phase.Two, BaseATK = 145, BaseDEF = 359, BaseHP = 5889, MaxATK = 167, MaxDEF = 413, MaxHP = 6776, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 187, BaseDEF = 464, BaseHP = 7604, MaxATK = 209, MaxDEF = 519, MaxHP = 8500, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 225, BaseDEF = 556, BaseHP = 9121, MaxATK = 247, MaxDEF = 612, MaxHP = 10025, Stat = 19.2f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 262, BaseDEF = 649, BaseHP = 10647, MaxATK = 285, MaxDEF = 705, MaxHP = 11561, Stat = 28.8f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 300, BaseDEF = 743, BaseHP = 12182, MaxATK = 323, MaxDEF = 799, MaxHP = 13103, Stat = 38.4f},
                }},
                {App.GetResources().GetString(Resource.String.Klee), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 24, BaseDEF = 48, BaseHP = 801, MaxATK = 63, MaxDEF = 124, MaxHP = 2077},
                    new(){AscensionPhase = Phase.One, BaseATK = 84, BaseDEF = 165, BaseHP = 2764, MaxATK = 125, MaxDEF = 247, MaxHP = 4136},
                    new(){AscensionPhase = Phase.Two, BaseATK = 140, BaseDEF = 276, BaseHP = 4623, MaxATK = 161, MaxDEF = 318, MaxHP = 5319, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 180, BaseDEF = 357, BaseHP = 5970, MaxATK = 202, MaxDEF = 399, MaxHP = 6673, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 216, BaseDEF = 428, BaseHP = 7161, MaxATK = 238, MaxDEF = 470, MaxHP = 7870, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 253, BaseDEF = 500, BaseHP = 8358, MaxATK = 274, MaxDEF = 542, MaxHP = 9076, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 289, BaseDEF = 572, BaseHP = 9563, MaxATK = 311, MaxDEF = 615, MaxHP = 10287, Stat = 28.8f},
                }},
                {App.GetResources().GetString(Resource.String.Kokomi), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 18, BaseDEF = 51, BaseHP = 1049, MaxATK = 47, MaxDEF = 133, MaxHP = 2720},
                    new(){AscensionPhase = Phase.One, BaseATK = 63, BaseDEF = 177, BaseHP = 3619, MaxATK = 94, MaxDEF = 264, MaxHP = 5416},
                    new(){AscensionPhase = Phase.Two, BaseATK = 105, BaseDEF = 295, BaseHP = 6055, MaxATK = 121, MaxDEF = 340, MaxHP = 6966, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 136, BaseDEF = 381, BaseHP = 7818, MaxATK = 152, MaxDEF = 426, MaxHP = 8738, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 163, BaseDEF = 457, BaseHP = 9377, MaxATK = 179, MaxDEF = 503, MaxHP = 10306, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 190, BaseDEF = 534, BaseHP = 10945, MaxATK = 207, MaxDEF = 580, MaxHP = 11885, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 218, BaseDEF = 611, BaseHP = 12524, MaxATK = 234, MaxDEF = 657, MaxHP = 13471, Stat = 28.8f},
                }},
                {App.GetResources().GetString(Resource.String.Lisa), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 48, BaseHP = 802, MaxATK = 50, MaxDEF = 123, MaxHP = 2061},
                    new(){AscensionPhase = Phase.One, BaseATK = 64, BaseDEF = 159, BaseHP = 2661, MaxATK = 96, MaxDEF = 239, MaxHP = 3985},
                    new(){AscensionPhase = Phase.Two, BaseATK = 107, BaseDEF = 264, BaseHP = 4411, MaxATK = 123, MaxDEF = 304, MaxHP = 5074, Stat = 24},
                    new(){AscensionPhase = Phase.Three, BaseATK = 136, BaseDEF = 338, BaseHP = 5642, MaxATK = 153, MaxDEF = 378, MaxHP = 6305, Stat = 48},
                    new(){AscensionPhase = Phase.Four, BaseATK = 163, BaseDEF = 403, BaseHP = 6731, MaxATK = 179, MaxDEF = 443, MaxHP = 7393, Stat = 48},
                    new(){AscensionPhase = Phase.Five, BaseATK = 189, BaseDEF = 468, BaseHP = 7818, MaxATK = 205, MaxDEF = 508, MaxHP = 8481, Stat = 72},
                    new(){AscensionPhase = Phase.Six, BaseATK = 215, BaseDEF = 534, BaseHP = 8907, MaxATK = 232, MaxDEF = 573, MaxHP = 9570, Stat = 96},
                }},
                {App.GetResources().GetString(Resource.String.Mona), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 22, BaseDEF = 51, BaseHP = 810, MaxATK = 58, MaxDEF = 132, MaxHP = 2102},
                    new(){AscensionPhase = Phase.One, BaseATK = 77, BaseDEF = 176, BaseHP = 2797, MaxATK = 115, MaxDEF = 263, MaxHP = 4185},
                    new(){AscensionPhase = Phase.Two, BaseATK = 129, BaseDEF = 294, BaseHP = 4678, MaxATK = 148, MaxDEF = 338, MaxHP = 5383, Stat = 8},
                    new(){AscensionPhase = Phase.Three, BaseATK = 167, BaseDEF = 379, BaseHP = 6041, MaxATK = 186, MaxDEF = 424, MaxHP = 6752, Stat = 16},
                    new(){AscensionPhase = Phase.Four, BaseATK = 200, BaseDEF = 455, BaseHP = 7246, MaxATK = 220, MaxDEF = 500, MaxHP = 7964, Stat = 16},
                    new(){AscensionPhase = Phase.Five, BaseATK = 233, BaseDEF = 531, BaseHP = 8458, MaxATK = 253, MaxDEF = 576, MaxHP = 9184, Stat = 24},
                    new(){AscensionPhase = Phase.Six, BaseATK = 267, BaseDEF = 607, BaseHP = 9677, MaxATK = 287, MaxDEF = 653, MaxHP = 10409, Stat = 32},
                }},
                {App.GetResources().GetString(Resource.String.Ningguang), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 18, BaseDEF = 48, BaseHP = 821, MaxATK = 46, MaxDEF = 123, MaxHP = 2108},
                    new(){AscensionPhase = Phase.One, BaseATK = 59, BaseDEF = 159, BaseHP = 2721, MaxATK = 88, MaxDEF = 239, MaxHP = 4076},
                    new(){AscensionPhase = Phase.Two, BaseATK = 98, BaseDEF = 264, BaseHP = 4512, MaxATK = 113, MaxDEF = 304, MaxHP = 5189, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 125, BaseDEF = 338, BaseHP = 5770, MaxATK = 140, MaxDEF = 378, MaxHP = 6448, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 149, BaseDEF = 403, BaseHP = 6884, MaxATK = 164, MaxDEF = 443, MaxHP = 7561, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 174, BaseDEF = 468, BaseHP = 7996, MaxATK = 188, MaxDEF = 508, MaxHP = 8674, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 198, BaseDEF = 534, BaseHP = 9110, MaxATK = 212, MaxDEF = 573, MaxHP = 9787, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Noelle), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 16, BaseDEF = 67, BaseHP = 1012, MaxATK = 41, MaxDEF = 172, MaxHP = 2600},
                    new(){AscensionPhase = Phase.One, BaseATK = 53, BaseDEF = 222, BaseHP = 3356, MaxATK = 80, MaxDEF = 333, MaxHP = 5027},
                    new(){AscensionPhase = Phase.Two, BaseATK = 88, BaseDEF = 368, BaseHP = 5564, MaxATK = 101, MaxDEF = 423, MaxHP = 6400, Stat = 7.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 113, BaseDEF = 471, BaseHP = 7117, MaxATK = 126, MaxDEF = 526, MaxHP = 7953, Stat = 15},
                    new(){AscensionPhase = Phase.Four, BaseATK = 134, BaseDEF = 562, BaseHP = 8490, MaxATK = 148, MaxDEF = 617, MaxHP = 9325, Stat = 15},
                    new(){AscensionPhase = Phase.Five, BaseATK = 156, BaseDEF = 652, BaseHP = 9862, MaxATK = 169, MaxDEF = 708, MaxHP = 10698, Stat = 22.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 178, BaseDEF = 743, BaseHP = 11235, MaxATK = 191, MaxDEF = 799, MaxHP = 12071, Stat = 30},
                }},
                {App.GetResources().GetString(Resource.String.Qiqi), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 22, BaseDEF = 72, BaseHP = 963, MaxATK = 58, MaxDEF = 186, MaxHP = 2498},
                    new(){AscensionPhase = Phase.One, BaseATK = 77, BaseDEF = 248, BaseHP = 3323, MaxATK = 115, MaxDEF = 371, MaxHP = 4973},
                    new(){AscensionPhase = Phase.Two, BaseATK = 129, BaseDEF = 415, BaseHP = 5559, MaxATK = 148, MaxDEF = 477, MaxHP = 6396, Stat = 5.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 167, BaseDEF = 535, BaseHP = 7178, MaxATK = 186, MaxDEF = 598, MaxHP = 8023, Stat = 11.1f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 200, BaseDEF = 642, BaseHP = 8610, MaxATK = 220, MaxDEF = 706, MaxHP = 9463, Stat = 11.1f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 233, BaseDEF = 749, BaseHP = 10050, MaxATK = 253, MaxDEF = 814, MaxHP = 10912, Stat = 16.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 267, BaseDEF = 857, BaseHP = 11499, MaxATK = 287, MaxDEF = 922, MaxHP = 12368, Stat = 22.2f},
                }},
                {App.GetResources().GetString(Resource.String.Raiden), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 26, BaseDEF = 61, BaseHP = 1005, MaxATK = 68, MaxDEF = 159, MaxHP = 2606},
                    new(){AscensionPhase = Phase.One, BaseATK = 91, BaseDEF = 212, BaseHP = 3468, MaxATK = 136, MaxDEF = 317, MaxHP = 5189},
                    new(){AscensionPhase = Phase.Two, BaseATK = 152, BaseDEF = 355, BaseHP = 5801, MaxATK = 175, MaxDEF = 408, MaxHP = 6675, Stat = 8},
                    new(){AscensionPhase = Phase.Three, BaseATK = 196, BaseDEF = 458, BaseHP = 7491, MaxATK = 219, MaxDEF = 512, MaxHP = 8373, Stat = 16},
                    new(){AscensionPhase = Phase.Four, BaseATK = 235, BaseDEF = 549, BaseHP = 8985, MaxATK = 258, MaxDEF = 604, MaxHP = 9875, Stat = 16},
                    new(){AscensionPhase = Phase.Five, BaseATK = 274, BaseDEF = 641, BaseHP = 10487, MaxATK = 298, MaxDEF = 696, MaxHP = 11388, Stat = 24},
                    new(){AscensionPhase = Phase.Six, BaseATK = 314, BaseDEF = 737, BaseHP = 12000, MaxATK = 337, MaxDEF = 789, MaxHP = 12907, Stat = 32},
                }},
                {App.GetResources().GetString(Resource.String.Razor), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 63, BaseHP = 1003, MaxATK = 50, MaxDEF = 162, MaxHP = 2577},
                    new(){AscensionPhase = Phase.One, BaseATK = 65, BaseDEF = 209, BaseHP = 3326, MaxATK = 97, MaxDEF = 313, MaxHP = 4982},
                    new(){AscensionPhase = Phase.Two, BaseATK = 108, BaseDEF = 346, BaseHP = 5514, MaxATK = 124, MaxDEF = 398, MaxHP = 6343, Stat = 7.5f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 138, BaseDEF = 443, BaseHP = 7052, MaxATK = 154, MaxDEF = 495, MaxHP = 7881, Stat = 15},
                    new(){AscensionPhase = Phase.Four, BaseATK = 164, BaseDEF = 528, BaseHP = 8413, MaxATK = 180, MaxDEF = 580, MaxHP = 9241, Stat = 15},
                    new(){AscensionPhase = Phase.Five, BaseATK = 191, BaseDEF = 613, BaseHP = 9773, MaxATK = 207, MaxDEF = 665, MaxHP = 10602, Stat = 22.5f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 217, BaseDEF = 699, BaseHP = 11134, MaxATK = 234, MaxDEF = 751, MaxHP = 11962, Stat = 30},
                }},
                {App.GetResources().GetString(Resource.String.Rosaria), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 60, BaseHP = 1030, MaxATK = 52, MaxDEF = 153, MaxHP = 2647},
                    new(){AscensionPhase = Phase.One, BaseATK = 67, BaseDEF = 197, BaseHP = 3417, MaxATK = 100, MaxDEF = 296, MaxHP = 5118},
                    new(){AscensionPhase = Phase.Two, BaseATK = 111, BaseDEF = 327, BaseHP = 5665, MaxATK = 127, MaxDEF = 376, MaxHP = 6516, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 141, BaseDEF = 418, BaseHP = 7245, MaxATK = 158, MaxDEF = 468, MaxHP = 8096, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 169, BaseDEF = 499, BaseHP = 8643, MaxATK = 185, MaxDEF = 548, MaxHP = 9493, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 196, BaseDEF = 580, BaseHP = 10040, MaxATK = 213, MaxDEF = 629, MaxHP = 10891, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 223, BaseDEF = 661, BaseHP = 11438, MaxATK = 240, MaxDEF = 710, MaxHP = 12289, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Sara), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 16, BaseDEF = 53, BaseHP = 802, MaxATK = 42, MaxDEF = 135, MaxHP = 2061},
                    new(){AscensionPhase = Phase.One, BaseATK = 54, BaseDEF = 175, BaseHP = 2661, MaxATK = 81, MaxDEF = 262, MaxHP = 3985},
                    new(){AscensionPhase = Phase.Two, BaseATK = 90, BaseDEF = 289, BaseHP = 4411, MaxATK = 104, MaxDEF = 333, MaxHP = 5074, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 115, BaseDEF = 370, BaseHP = 5642, MaxATK = 129, MaxDEF = 414, MaxHP = 6305, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 137, BaseDEF = 442, BaseHP = 6731, MaxATK = 151, MaxDEF = 485, MaxHP = 7393, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 160, BaseDEF = 513, BaseHP = 7818, MaxATK = 173, MaxDEF = 556, MaxHP = 8481, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 182, BaseDEF = 584, BaseHP = 8907, MaxATK = 195, MaxDEF = 628, MaxHP = 9570, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Sayu), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 62, BaseHP = 994, MaxATK = 53, MaxDEF = 160, MaxHP = 2553},
                    new(){AscensionPhase = Phase.One, BaseATK = 68, BaseDEF = 207, BaseHP = 3296, MaxATK = 102, MaxDEF = 310, MaxHP = 4937},
                    new(){AscensionPhase = Phase.Two, BaseATK = 113, BaseDEF = 343, BaseHP = 5464, MaxATK = 130, MaxDEF = 395, MaxHP = 6285, Stat = 24},
                    new(){AscensionPhase = Phase.Three, BaseATK = 144, BaseDEF = 439, BaseHP = 6988, MaxATK = 161, MaxDEF = 491, MaxHP = 7809, Stat = 48},
                    new(){AscensionPhase = Phase.Four, BaseATK = 172, BaseDEF = 524, BaseHP = 8337, MaxATK = 189, MaxDEF = 575, MaxHP = 9157, Stat = 48},
                    new(){AscensionPhase = Phase.Five, BaseATK = 200, BaseDEF = 608, BaseHP = 9684, MaxATK = 216, MaxDEF = 660, MaxHP = 10505, Stat = 72},
                    new(){AscensionPhase = Phase.Six, BaseATK = 227, BaseDEF = 693, BaseHP = 11033, MaxATK = 244, MaxDEF = 745, MaxHP = 11854, Stat = 96},
                }},
                {App.GetResources().GetString(Resource.String.Shenhe), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 24, BaseDEF = 65, BaseHP = 1011, MaxATK = 61, MaxDEF = 168, MaxHP = 2624},
                    new(){AscensionPhase = Phase.One, BaseATK = 82, BaseDEF = 223, BaseHP = 3491, MaxATK = 122, MaxDEF = 334, MaxHP = 5224},
                    new(){AscensionPhase = Phase.Two, BaseATK = 137, BaseDEF = 373, BaseHP = 5840, MaxATK = 157, MaxDEF = 429, MaxHP = 6719, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 176, BaseDEF = 482, BaseHP = 7540, MaxATK = 197, MaxDEF = 538, MaxHP = 8429, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 211, BaseDEF = 578, BaseHP = 9045, MaxATK = 232, MaxDEF = 635, MaxHP = 9941, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 247, BaseDEF = 674, BaseHP = 10557, MaxATK = 268, MaxDEF = 732, MaxHP = 11463, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 282, BaseDEF = 772, BaseHP = 12080, MaxATK = 304, MaxDEF = 830, MaxHP = 12993, Stat = 28.8f},
                }},
                {App.GetResources().GetString(Resource.String.Sucrose), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 14, BaseDEF = 59, BaseHP = 775, MaxATK = 37, MaxDEF = 151, MaxHP = 1991},
                    new(){AscensionPhase = Phase.One, BaseATK = 47, BaseDEF = 195, BaseHP = 2570, MaxATK = 71, MaxDEF = 293, MaxHP = 3850},
                    new(){AscensionPhase = Phase.Two, BaseATK = 78, BaseDEF = 324, BaseHP = 4261, MaxATK = 90, MaxDEF = 373, MaxHP = 4901, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 100, BaseDEF = 414, BaseHP = 5450, MaxATK = 112, MaxDEF = 463, MaxHP = 6090, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 120, BaseDEF = 494, BaseHP = 6501, MaxATK = 131, MaxDEF = 543, MaxHP = 7141, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 139, BaseDEF = 574, BaseHP = 7552, MaxATK = 151, MaxDEF = 623, MaxHP = 8192, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 158, BaseDEF = 654, BaseHP = 8603, MaxATK = 170, MaxDEF = 703, MaxHP = 9243, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Tartaglia), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 23, BaseDEF = 63, BaseHP = 1020, MaxATK = 61, MaxDEF = 165, MaxHP = 2646},
                    new(){AscensionPhase = Phase.One, BaseATK = 81, BaseDEF = 219, BaseHP = 3521, MaxATK = 121, MaxDEF = 328, MaxHP = 5268},
                    new(){AscensionPhase = Phase.Two, BaseATK = 135, BaseDEF = 366, BaseHP = 5889, MaxATK = 156, MaxDEF = 421, MaxHP = 6776, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 175, BaseDEF = 473, BaseHP = 7604, MaxATK = 195, MaxDEF = 528, MaxHP = 8500, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 210, BaseDEF = 567, BaseHP = 9121, MaxATK = 231, MaxDEF = 623, MaxHP = 10025, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 245, BaseDEF = 662, BaseHP = 10647, MaxATK = 266, MaxDEF = 719, MaxHP = 11561, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 280, BaseDEF = 757, BaseHP = 12182, MaxATK = 301, MaxDEF = 815, MaxHP = 13103, Stat = 28.8f},
                }},
                {App.GetResources().GetString(Resource.String.Thoma), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 17, BaseDEF = 63, BaseHP = 866, MaxATK = 43, MaxDEF = 162, MaxHP = 2225},
                    new(){AscensionPhase = Phase.One, BaseATK = 56, BaseDEF = 209, BaseHP = 2872, MaxATK = 84, MaxDEF = 313, MaxHP = 4302},
                    new(){AscensionPhase = Phase.Two, BaseATK = 93, BaseDEF = 346, BaseHP = 4762, MaxATK = 107, MaxDEF = 398, MaxHP = 5478, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 119, BaseDEF = 443, BaseHP = 6091, MaxATK = 133, MaxDEF = 495, MaxHP = 6806, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 142, BaseDEF = 528, BaseHP = 7266, MaxATK = 156, MaxDEF = 580, MaxHP = 7981, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 165, BaseDEF = 613, BaseHP = 8440, MaxATK = 179, MaxDEF = 665, MaxHP = 9156, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 188, BaseDEF = 699, BaseHP = 9616, MaxATK = 202, MaxDEF = 751, MaxHP = 10331, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Venti), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 52, BaseHP = 820, MaxATK = 53, MaxDEF = 135, MaxHP = 2127},
                    new(){AscensionPhase = Phase.One, BaseATK = 71, BaseDEF = 180, BaseHP = 2830, MaxATK = 106, MaxDEF = 269, MaxHP = 4234},
                    new(){AscensionPhase = Phase.Two, BaseATK = 118, BaseDEF = 301, BaseHP = 4734, MaxATK = 136, MaxDEF = 346, MaxHP = 5446, Stat = 8},
                    new(){AscensionPhase = Phase.Three, BaseATK = 153, BaseDEF = 388, BaseHP = 6112, MaxATK = 171, MaxDEF = 434, MaxHP = 6832, Stat = 16},
                    new(){AscensionPhase = Phase.Four, BaseATK = 183, BaseDEF = 465, BaseHP = 7331, MaxATK = 201, MaxDEF = 512, MaxHP = 8058, Stat = 16},
                    new(){AscensionPhase = Phase.Five, BaseATK = 214, BaseDEF = 543, BaseHP = 8557, MaxATK = 232, MaxDEF = 590, MaxHP = 9292, Stat = 24},
                    new(){AscensionPhase = Phase.Six, BaseATK = 245, BaseDEF = 622, BaseHP = 9790, MaxATK = 263, MaxDEF = 669, MaxHP = 10531, Stat = 32},
                }},
                {App.GetResources().GetString(Resource.String.Xiangling), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 19, BaseDEF = 56, BaseHP = 912, MaxATK = 48, MaxDEF = 144, MaxHP = 2342},
                    new(){AscensionPhase = Phase.One, BaseATK = 63, BaseDEF = 186, BaseHP = 3024, MaxATK = 94, MaxDEF = 279, MaxHP = 4529},
                    new(){AscensionPhase = Phase.Two, BaseATK = 104, BaseDEF = 308, BaseHP = 5013, MaxATK = 119, MaxDEF = 355, MaxHP = 5766, Stat = 24},
                    new(){AscensionPhase = Phase.Three, BaseATK = 133, BaseDEF = 394, BaseHP = 6411, MaxATK = 148, MaxDEF = 441, MaxHP = 7164, Stat = 48},
                    new(){AscensionPhase = Phase.Four, BaseATK = 158, BaseDEF = 470, BaseHP = 7648, MaxATK = 174, MaxDEF = 517, MaxHP = 8401, Stat = 48},
                    new(){AscensionPhase = Phase.Five, BaseATK = 184, BaseDEF = 546, BaseHP = 8885, MaxATK = 200, MaxDEF = 593, MaxHP = 9638, Stat = 72},
                    new(){AscensionPhase = Phase.Six, BaseATK = 210, BaseDEF = 623, BaseHP = 10122, MaxATK = 225, MaxDEF = 669, MaxHP = 10875, Stat = 96},
                }},
                {App.GetResources().GetString(Resource.String.Xiao), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 27, BaseDEF = 62, BaseHP = 991, MaxATK = 71, MaxDEF = 161, MaxHP = 2572},
                    new(){AscensionPhase = Phase.One, BaseATK = 94, BaseDEF = 215, BaseHP = 3422, MaxATK = 141, MaxDEF = 321, MaxHP = 5120},
                    new(){AscensionPhase = Phase.Two, BaseATK = 157, BaseDEF = 359, BaseHP = 5724, MaxATK = 181, MaxDEF = 413, MaxHP = 6586, Stat = 4.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 203, BaseDEF = 464, BaseHP = 7391, MaxATK = 227, MaxDEF = 519, MaxHP = 8262, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 243, BaseDEF = 556, BaseHP = 8866, MaxATK = 267, MaxDEF = 612, MaxHP = 9744, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 284, BaseDEF = 649, BaseHP = 10348, MaxATK = 308, MaxDEF = 705, MaxHP = 11236, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 325, BaseDEF = 743, BaseHP = 11840, MaxATK = 349, MaxDEF = 799, MaxHP = 12736, Stat = 19.2f},
                }},
                {App.GetResources().GetString(Resource.String.Xingqiu), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 17, BaseDEF = 64, BaseHP = 857, MaxATK = 43, MaxDEF = 163, MaxHP = 2202},
                    new(){AscensionPhase = Phase.One, BaseATK = 56, BaseDEF = 211, BaseHP = 2842, MaxATK = 84, MaxDEF = 316, MaxHP = 4257},
                    new(){AscensionPhase = Phase.Two, BaseATK = 93, BaseDEF = 349, BaseHP = 4712, MaxATK = 107, MaxDEF = 402, MaxHP = 5420, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 119, BaseDEF = 447, BaseHP = 6027, MaxATK = 133, MaxDEF = 499, MaxHP = 6735, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 142, BaseDEF = 533, BaseHP = 7190, MaxATK = 156, MaxDEF = 585, MaxHP = 7897, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 165, BaseDEF = 619, BaseHP = 8352, MaxATK = 179, MaxDEF = 671, MaxHP = 9060, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 188, BaseDEF = 705, BaseHP = 9515, MaxATK = 202, MaxDEF = 758, MaxHP = 10223, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Xinyan), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 21, BaseDEF = 67, BaseHP = 939, MaxATK = 54, MaxDEF = 172, MaxHP = 2413},
                    new(){AscensionPhase = Phase.One, BaseATK = 69, BaseDEF = 222, BaseHP = 3114, MaxATK = 103, MaxDEF = 333, MaxHP = 4665},
                    new(){AscensionPhase = Phase.Two, BaseATK = 115, BaseDEF = 368, BaseHP = 5163, MaxATK = 132, MaxDEF = 423, MaxHP = 5939, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 147, BaseDEF = 471, BaseHP = 6604, MaxATK = 164, MaxDEF = 526, MaxHP = 7379, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 175, BaseDEF = 562, BaseHP = 7878, MaxATK = 192, MaxDEF = 617, MaxHP = 8653, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 203, BaseDEF = 652, BaseHP = 9151, MaxATK = 220, MaxDEF = 708, MaxHP = 9927, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 231, BaseDEF = 743, BaseHP = 10425, MaxATK = 249, MaxDEF = 799, MaxHP = 11201, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Yae_Miko), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 26, BaseDEF = 44, BaseHP = 807, MaxATK = 69, MaxDEF = 115, MaxHP = 2065},
                    new(){AscensionPhase = Phase.One, BaseATK = 91, BaseDEF = 153, BaseHP = 2787, MaxATK = 137, MaxDEF = 229, MaxHP = 4170},
                    new(){AscensionPhase = Phase.Two, BaseATK = 153, BaseDEF = 256, BaseHP = 4662, MaxATK = 176, MaxDEF = 294, MaxHP = 5364, Stat = 4.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 197, BaseDEF = 330, BaseHP = 6020, MaxATK = 220, MaxDEF = 369, MaxHP = 6729, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 236, BaseDEF = 396, BaseHP = 7220, MaxATK = 260, MaxDEF = 435, MaxHP = 7936, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 276, BaseDEF = 462, BaseHP = 8428, MaxATK = 300, MaxDEF = 502, MaxHP = 9151, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 316, BaseDEF = 529, BaseHP = 9643, MaxATK = 340, MaxDEF = 569, MaxHP = 10372, Stat = 19.2f},
                }},
                {App.GetResources().GetString(Resource.String.Yanfei), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 49, BaseHP = 784, MaxATK = 52, MaxDEF = 126, MaxHP = 2014},
                    new(){AscensionPhase = Phase.One, BaseATK = 67, BaseDEF = 163, BaseHP = 2600, MaxATK = 100, MaxDEF = 244, MaxHP = 3895},
                    new(){AscensionPhase = Phase.Two, BaseATK = 111, BaseDEF = 271, BaseHP = 4311, MaxATK = 127, MaxDEF = 311, MaxHP = 4959, Stat = 6},
                    new(){AscensionPhase = Phase.Three, BaseATK = 141, BaseDEF = 346, BaseHP = 5514, MaxATK = 158, MaxDEF = 387, MaxHP = 6161, Stat = 12},
                    new(){AscensionPhase = Phase.Four, BaseATK = 169, BaseDEF = 413, BaseHP = 6578, MaxATK = 185, MaxDEF = 453, MaxHP = 7225, Stat = 12},
                    new(){AscensionPhase = Phase.Five, BaseATK = 196, BaseDEF = 480, BaseHP = 7641, MaxATK = 213, MaxDEF = 520, MaxHP = 8289, Stat = 18},
                    new(){AscensionPhase = Phase.Six, BaseATK = 223, BaseDEF = 546, BaseHP = 8705, MaxATK = 240, MaxDEF = 587, MaxHP = 9352, Stat = 24},
                }},
                {App.GetResources().GetString(Resource.String.Yoimiya), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 25, BaseDEF = 48, BaseHP = 791, MaxATK = 65, MaxDEF = 124, MaxHP = 2053},
                    new(){AscensionPhase = Phase.One, BaseATK = 87, BaseDEF = 165, BaseHP = 2731, MaxATK = 130, MaxDEF = 247, MaxHP = 4086},
                    new(){AscensionPhase = Phase.Two, BaseATK = 145, BaseDEF = 276, BaseHP = 4568, MaxATK = 167, MaxDEF = 318, MaxHP = 5256, Stat = 4.8f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 187, BaseDEF = 357, BaseHP = 5899, MaxATK = 209, MaxDEF = 399, MaxHP = 6593, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 225, BaseDEF = 428, BaseHP = 7075, MaxATK = 247, MaxDEF = 470, MaxHP = 7777, Stat = 9.6f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 262, BaseDEF = 500, BaseHP = 8259, MaxATK = 285, MaxDEF = 542, MaxHP = 8968, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 300, BaseDEF = 572, BaseHP = 9450, MaxATK = 323, MaxDEF = 615, MaxHP = 10164, Stat = 19.2f},
                }},
                {App.GetResources().GetString(Resource.String.Yun_Jin), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 16, BaseDEF = 62, BaseHP = 894, MaxATK = 41, MaxDEF = 156, MaxHP = 2296},
                    new(){AscensionPhase = Phase.One, BaseATK = 53, BaseDEF = 204, BaseHP = 2963, MaxATK = 80, MaxDEF = 306, MaxHP = 4438},
                    new(){AscensionPhase = Phase.Two, BaseATK = 88, BaseDEF = 339, BaseHP = 4913, MaxATK = 101, MaxDEF = 389, MaxHP = 5651, Stat = 6.7f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 113, BaseDEF = 433, BaseHP = 6283, MaxATK = 126, MaxDEF = 484, MaxHP = 7021, Stat = 13.3f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 134, BaseDEF = 517, BaseHP = 7495, MaxATK = 148, MaxDEF = 567, MaxHP = 8233, Stat = 13.3f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 156, BaseDEF = 600, BaseHP = 8707, MaxATK = 169, MaxDEF = 651, MaxHP = 9445, Stat = 20},
                    new(){AscensionPhase = Phase.Six, BaseATK = 178, BaseDEF = 684, BaseHP = 9919, MaxATK = 191, MaxDEF = 734, MaxHP = 10657, Stat = 26.7f},
                }},
                {App.GetResources().GetString(Resource.String.Zhongli), new List<CharacterStats>
                {
                    new(){AscensionPhase = Phase.Zero, BaseATK = 20, BaseDEF = 57, BaseHP = 1144, MaxATK = 51, MaxDEF = 149, MaxHP = 2967},
                    new(){AscensionPhase = Phase.One, BaseATK = 67, BaseDEF = 198, BaseHP = 3948, MaxATK = 101, MaxDEF = 297, MaxHP = 5908},
                    new(){AscensionPhase = Phase.Two, BaseATK = 113, BaseDEF = 332, BaseHP = 6605, MaxATK = 130, MaxDEF = 382, MaxHP = 7599, Stat = 7.2f},
                    new(){AscensionPhase = Phase.Three, BaseATK = 146, BaseDEF = 428, BaseHP = 8528, MaxATK = 163, MaxDEF = 479, MaxHP = 9533, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Four, BaseATK = 175, BaseDEF = 514, BaseHP = 10230, MaxATK = 192, MaxDEF = 564, MaxHP = 11243, Stat = 14.4f},
                    new(){AscensionPhase = Phase.Five, BaseATK = 204, BaseDEF = 599, BaseHP = 11940, MaxATK = 222, MaxDEF = 651, MaxHP = 12965, Stat = 21.6f},
                    new(){AscensionPhase = Phase.Six, BaseATK = 233, BaseDEF = 686, BaseHP = 13662, MaxATK = 251, MaxDEF = 738, MaxHP = 14695, Stat = 28.8f},
                }},
            };

            // The caller receives the fully populated dictionary. Nothing here caches it, so
            // holding on to the returned reference is the only way to avoid repeating the resource
            // lookups and allocations on the next call.
            return data;
        }
    }
}
