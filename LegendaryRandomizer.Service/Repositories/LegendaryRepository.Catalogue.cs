/*
 * Fills the repository's in-memory catalogue with one loader each for masterminds, villain and
 * henchmen groups, heroes, schemes and plots, unveiled schemes, missions and boards. Every entry
 * is a hard-coded record tagged with its LegendarySet and listed in blocks by expansion. No loader
 * reads another's collection, so they can be called in any order, though inside loadHeroes the
 * team list is built only after the last hero is added. Records point at each other only through
 * text: a mastermind's AlwaysLeads holds a group's Name string, which nothing checks at compile
 * time, so renaming an entry in one loader without the other leaves the two unmatched.
 */
using LegendaryRandomizer.Service.Domain.Schemes;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Repositories
{

    /// <summary>

    /// The built-in card catalogue. Each loader assigns a fresh list before adding to it, so every

    /// instance starts from the same data even though LegendaryGame changes records in place.

    /// </summary>
    public partial class LegendaryRepository
    {

        //Loads Masterminds
        private void loadMasterMinds()
        {
            // Assigning a new empty list before any Add makes the loader repeatable: a second call
            // on the same repository rebuilds the list instead of appending a copy of every
            // mastermind.
            masterMinds = [];
            //Core
            masterMinds.Add(new MasterMind { Name = "Dr. Doom", Expansion = LegendarySet.Core, Attack = 9, AlwaysLeads = "Doombot Legion" });
            // Loki and Red Skull are the two Core masterminds with Phase1Alternate set; Dr. Doom
            // and Magneto leave it unset. Loki's AlwaysLeads, Enemies of Asgard, is a Core group
            // in loadVillains that also sets Phase1Alternate.
            masterMinds.Add(new MasterMind { Name = "Loki", Expansion = LegendarySet.Core, Attack = 10, AlwaysLeads = "Enemies of Asgard", Phase1Alternate = true });
            // The name Magneto is also used by an Ally hero in the Villains block of loadHeroes.
            // The records live in separate lists, so a bare name does not say which catalogue it
            // came from; Loki, Kingpin, Mysterio and Ultron are shared the same way.
            masterMinds.Add(new MasterMind { Name = "Magneto", Expansion = LegendarySet.Core, Attack = 8, AlwaysLeads = "Brotherhood" });
            // Red Skull leads HYDRA, which loadVillains also flags Phase1Alternate, so each Core
            // mastermind with the flag is paired with a group that has it too.
            masterMinds.Add(new MasterMind { Name = "Red Skull", Expansion = LegendarySet.Core, Attack = 7, AlwaysLeads = "HYDRA", Phase1Alternate = true });

            //Dark City
            masterMinds.Add(new MasterMind { Name = "Apocalypse", Expansion = LegendarySet.DarkCity, Attack = 12, AlwaysLeads = "Four Horsemen" });
            // Kingpin's Attack of 13 is the highest of the five Dark City masterminds, whose
            // values run 12, 13, 10, 8 and 7 in list order.
            masterMinds.Add(new MasterMind { Name = "Kingpin", Expansion = LegendarySet.DarkCity, Attack = 13, AlwaysLeads = "Streets of New York" });
            // Underworld, like every group this Dark City block names, is added under
            // LegendarySet.DarkCity in loadVillains, so here a mastermind and the group it leads
            // share an expansion.
            masterMinds.Add(new MasterMind { Name = "Mephisto", Expansion = LegendarySet.DarkCity, Attack = 10, AlwaysLeads = "Underworld" });
            // The period in Mr. Sinister is part of the stored Name, as with Dr. Doom and Mr.
            // Fantastic, so a comparison that strips punctuation would not equal the Name stored
            // here.
            masterMinds.Add(new MasterMind { Name = "Mr. Sinister", Expansion = LegendarySet.DarkCity, Attack = 8, AlwaysLeads = "Marauders" });
            // Stryfe's AlwaysLeads is the short name MLF, spelled exactly as the group's Name in
            // loadVillains; the two strings must stay identical for anything that compares them to
            // pair the records.
            masterMinds.Add(new MasterMind { Name = "Stryfe", Expansion = LegendarySet.DarkCity, Attack = 7, AlwaysLeads = "MLF" });

            //Fantastic Four
            masterMinds.Add(new MasterMind { Name = "Galactus", Expansion = LegendarySet.FantasticFour, Attack = 20, AlwaysLeads = "Heralds of Galactus" });
            // Galactus, just above, and Fin Fang Foom in Champions share the largest Attack in
            // this list, 20. Mole Man's 8 sits mid-range in a list whose lowest value is Arcade's
            // 3.
            masterMinds.Add(new MasterMind { Name = "Mole Man", Expansion = LegendarySet.FantasticFour, Attack = 8, AlwaysLeads = "Subterranea" });

            //Paint the Town Red
            masterMinds.Add(new MasterMind { Name = "Carnage", Expansion = LegendarySet.PaintTownRed, Attack = 9, AlwaysLeads = "Maximum Carnage" });
            // Mysterio leads the villain group Sinister Six, while LegendaryTeam.SinisterSix is a
            // separate hero team used by the Villains block of loadHeroes. A group Name string and
            // a team are different kinds of value.
            masterMinds.Add(new MasterMind { Name = "Mysterio", Expansion = LegendarySet.PaintTownRed, Attack = 8, AlwaysLeads = "Sinister Six" });

            //Guardians Of The Galaxy
            masterMinds.Add(new MasterMind { Name = "Ronan the Accuser", Expansion = LegendarySet.GuardiansOfGalaxy, Attack = 9, AlwaysLeads = "Kree Starforce" });
            // Supreme Intelligence of the Kree leads the same group as Ronan the Accuser just
            // above, Kree Starforce, so a search for the mastermind that leads a group can return
            // two entries.
            masterMinds.Add(new MasterMind { Name = "Supreme Intelligence of the Kree", Expansion = LegendarySet.GuardiansOfGalaxy, Attack = 7, AlwaysLeads = "Kree Starforce" });

            //Secret Wars Vol 1
            masterMinds.Add(new MasterMind { Name = "Madelyne Pryor, Goblin Queen", Expansion = LegendarySet.SecretWarsVol1, Attack = 10, AlwaysLeads = "Limbo" });
            // Nimrod's Attack of 6, like Mojo's in the X-Men block, is second lowest after
            // Arcade's 3; no entry has 4 or 5.
            masterMinds.Add(new MasterMind { Name = "Nimrod, Super Sentinel", Expansion = LegendarySet.SecretWarsVol1, Attack = 6, AlwaysLeads = "Sentinel Territories" });
            masterMinds.Add(new MasterMind { Name = "Wasteland Hulk", Expansion = LegendarySet.SecretWarsVol1, Attack = 7, AlwaysLeads = "Wasteland" });
            // Zombie Green Goblin leads The Deadlands; the leading article is part of that group's
            // Name and has to be kept when the strings are compared.
            masterMinds.Add(new MasterMind { Name = "Zombie Green Goblin", Expansion = LegendarySet.SecretWarsVol1, Attack = 11, AlwaysLeads = "The Deadlands" });

            //Secret Wars Vol 2
            masterMinds.Add(new MasterMind { Name = "Immortal Emperor Zheng-Zhu", Expansion = LegendarySet.SecretWarsVol2, Attack = 7, AlwaysLeads = "K'un-Lun" });
            // Secret Wars Vol 2 has three masterminds. Immortal Emperor Zheng-Zhu and King
            // Hyperion lead that set's villain groups K'un-Lun and Utopolis, while Spider-Queen
            // below leads a henchmen group.
            masterMinds.Add(new MasterMind { Name = "King Hyperion", Expansion = LegendarySet.SecretWarsVol2, Attack = 11, AlwaysLeads = "Utopolis" });
            // Spider-Infected is added by loadVillains as a Henchmen group, so AlwaysLeads is not
            // limited to villain groups. J'son in the Dimensions block names the same group, and
            // Dimensions adds no groups of its own.
            masterMinds.Add(new MasterMind { Name = "Spider-Queen", Expansion = LegendarySet.SecretWarsVol2, Attack = 8, AlwaysLeads = "Spider-Infected" });

            //Captain America
            masterMinds.Add(new MasterMind { Name = "Arnim Zola", Expansion = LegendarySet.CaptainAmerica, Attack = 8, AlwaysLeads = "Zola's Creations" });
            // Masters of Evil (WWII) and the Core group Masters of Evil differ only by the
            // bracketed suffix, which is all that keeps the two Names apart.
            masterMinds.Add(new MasterMind { Name = "Baron Heinrich Zemo", Expansion = LegendarySet.CaptainAmerica, Attack = 9, AlwaysLeads = "Masters of Evil (WWII)" });

            //Civil War
            masterMinds.Add(new MasterMind { Name = "Authoritarian Iron Man", Expansion = LegendarySet.CivilWar, Attack = 12, AlwaysLeads = "CSA Special Marshals" });
            // Baron Zemo here and Baron Heinrich Zemo in the Captain America block are distinct
            // records with the same Attack of 9, told apart only by Name and Expansion.
            masterMinds.Add(new MasterMind { Name = "Baron Zemo", Expansion = LegendarySet.CivilWar, Attack = 9, AlwaysLeads = "Thunderbolts" });
            // The hero list also has a Maria Hill, in the S.H.I.E.L.D. block. This mastermind's
            // Name adds a title after a comma, so the two strings do not match.
            masterMinds.Add(new MasterMind { Name = "Maria Hill, Director of S.H.I.E.L.D.", Expansion = LegendarySet.CivilWar, Attack = 7, AlwaysLeads = "S.H.I.E.L.D. Elite" });
            // Civil War's five masterminds each lead one of that set's five villain groups; Misty
            // Knight's is Heroes for Hire.
            masterMinds.Add(new MasterMind { Name = "Misty Knight", Expansion = LegendarySet.CivilWar, Attack = 9, AlwaysLeads = "Heroes for Hire" });
            // Ragnarok ends the Civil War block with Attack 10, below Authoritarian Iron Man's 12,
            // the block's highest.
            masterMinds.Add(new MasterMind { Name = "Ragnarok", Expansion = LegendarySet.CivilWar, Attack = 10, AlwaysLeads = "Registration Enforcers" });

            //Deadpool
            masterMinds.Add(new MasterMind { Name = "Evil Deadpool", Expansion = LegendarySet.Deadpool, Attack = 11, AlwaysLeads = "Evil Deadpool Corpse" });
            // The backslashes put literal quote marks into the value, so the stored text reads
            // Deadpool's "Friends" with the quotes included. The group in loadVillains uses the
            // same escapes, and dropping them on either side makes the strings differ.
            masterMinds.Add(new MasterMind { Name = "Macho Gomez", Expansion = LegendarySet.Deadpool, Attack = 9, AlwaysLeads = "Deadpool's \"Friends\"" });

            //Noir
            masterMinds.Add(new MasterMind { Name = "Charles Xavier, Professor of Crime", Expansion = LegendarySet.Noir, Attack = 8, AlwaysLeads = "X-Men Noir" });
            // The apostrophe in Goblin's Freak Show is part of the group's Name and must be typed
            // the same way in both loaders.
            masterMinds.Add(new MasterMind { Name = "The Goblin, Underworld Boss", Expansion = LegendarySet.Noir, Attack = 9, AlwaysLeads = "Goblin's Freak Show" });

            //X-Men
            masterMinds.Add(new MasterMind { Name = "Arcade", Expansion = LegendarySet.XMen, Attack = 3, AlwaysLeads = "Murderworld" });
            // Arcade, just above, has the smallest Attack in this list at 3 while Dark Phoenix has
            // 13, so the X-Men block alone spans 3 to 13.
            masterMinds.Add(new MasterMind { Name = "Dark Phoenix", Expansion = LegendarySet.XMen, Attack = 13, AlwaysLeads = "Hellfire Club" });
            // Deathbird leads Shi'ar Imperial Guard, which differs from the Realm Of Kings group
            // Shi'ar Imperial Elite only in its last word.
            masterMinds.Add(new MasterMind { Name = "Deathbird", Expansion = LegendarySet.XMen, Attack = 9, AlwaysLeads = "Shi'ar Imperial Guard" });
            masterMinds.Add(new MasterMind { Name = "Mojo", Expansion = LegendarySet.XMen, Attack = 6, AlwaysLeads = "Mojoverse" });
            masterMinds.Add(new MasterMind { Name = "Onslaught", Expansion = LegendarySet.XMen, Attack = 10, AlwaysLeads = "Dark Descendants" });
            // Shadow King closes the six-entry X-Men block. Each of these masterminds leads a
            // group that loadVillains adds under the X-Men set.
            masterMinds.Add(new MasterMind { Name = "Shadow King", Expansion = LegendarySet.XMen, Attack = 9, AlwaysLeads = "Shadow-X" });

            //Spider-Man Homecoming
            masterMinds.Add(new MasterMind { Name = "Adrian Toomes", Expansion = LegendarySet.Homecoming, Attack = 7, AlwaysLeads = "Salvagers" });
            // Adrian Toomes and Vulture are two separate Homecoming records, with Attack 7 and 9
            // and different groups, Salvagers and Vulture Tech.
            masterMinds.Add(new MasterMind { Name = "Vulture", Expansion = LegendarySet.Homecoming, Attack = 9, AlwaysLeads = "Vulture Tech" });

            //Champions
            masterMinds.Add(new MasterMind { Name = "Fin Fang Foom", Expansion = LegendarySet.Champions, Attack = 20, EpicAttack = 24, AlwaysLeads = "Monsters Unleashed" });
            // Champions is the first block that sets EpicAttack; earlier entries leave it unset.
            // The gap is per card, not a fixed offset or ratio: Fin Fang Foom goes from 20 to 24,
            // a rise of 4, while Pagliacci goes from 9 to 10, a rise of 1.
            masterMinds.Add(new MasterMind { Name = "Pagliacci", Expansion = LegendarySet.Champions, Attack = 9, EpicAttack = 10, AlwaysLeads = "Wrecking Crew" });

            //World War Hulk
            masterMinds.Add(new MasterMind { Name = "General Ross", Expansion = LegendarySet.WorldWarHulk, Attack = 8, AlwaysLeads = "Code Red" });
            // Illuminati, Secret Society holds a comma inside its Name, as do Madelyne Pryor,
            // Goblin Queen and several group names. A comma-joined list of these names could not
            // be split back into entries unambiguously.
            masterMinds.Add(new MasterMind { Name = "Illuminati, Secret Society", Expansion = LegendarySet.WorldWarHulk, Attack = 8, AlwaysLeads = "Heroes of Earth" });
            // M.O.D.O.K. keeps its periods, unlike the Secret Wars Vol 1 henchmen group MODOKS, so
            // the two Names never match each other.
            masterMinds.Add(new MasterMind { Name = "M.O.D.O.K.", Expansion = LegendarySet.WorldWarHulk, Attack = 9, AlwaysLeads = "Intelligencia" });
            masterMinds.Add(new MasterMind { Name = "The Red King", Expansion = LegendarySet.WorldWarHulk, Attack = 8, AlwaysLeads = "Sakaar Imperial Guard" });
            // World War Hulk and Phase 1 leave EpicAttack unset even though Champions before them
            // sets it. From Ant-Man through Ant-Man and the Wasp, every block sets it.
            masterMinds.Add(new MasterMind { Name = "The Sentry", Expansion = LegendarySet.WorldWarHulk, Attack = 10, AlwaysLeads = "Aspects of the Void" });

            //Phase 1
            masterMinds.Add(new MasterMind { Name = "Iron Monger", Expansion = LegendarySet.Phase1, Attack = 9, AlwaysLeads = "Iron Foes" });

            //Ant-Man
            masterMinds.Add(new MasterMind { Name = "Morgan Le Fay", Expansion = LegendarySet.AntMan, Attack = 7, EpicAttack = 8, AlwaysLeads = "Queen's Vengeance" });
            // This Ultron has Attack 9 and EpicAttack 10; the Ally hero named Ultron in loadHeroes
            // is a separate record.
            masterMinds.Add(new MasterMind { Name = "Ultron", Expansion = LegendarySet.AntMan, Attack = 9, EpicAttack = 10, AlwaysLeads = "Ultron's Legacy" });

            //Venom
            masterMinds.Add(new MasterMind { Name = "Hybrid", Expansion = LegendarySet.Venom, Attack = 9, EpicAttack = 10, AlwaysLeads = "Life Foundation" });
            // Poison Thanos and the Infinity Saga entry Thanos (IS) are separate records; the
            // bracketed tag on the later one keeps the Names distinct.
            masterMinds.Add(new MasterMind { Name = "Poison Thanos", Expansion = LegendarySet.Venom, Attack = 11, EpicAttack = 12, AlwaysLeads = "Poisons" });

            //Dimensions
            masterMinds.Add(new MasterMind { Name = "J'son", Expansion = LegendarySet.Dimensions, Attack = 9, EpicAttack = 11, AlwaysLeads = "Spider-Infected" });

            //Revelations
            masterMinds.Add(new MasterMind { Name = "Grim Reaper", Expansion = LegendarySet.Revelations, Attack = 8, EpicAttack = 9, AlwaysLeads = "Lethal Legion" });
            // Mandarin has the largest pair among entries with EpicAttack apart from Fin Fang
            // Foom, rising from 16 to 18. Its AlwaysLeads, Mandarin's Rings, is a Henchmen group
            // in the Revelations block of loadVillains.
            masterMinds.Add(new MasterMind { Name = "Mandarin", Expansion = LegendarySet.Revelations, Attack = 16, EpicAttack = 18, AlwaysLeads = "Mandarin's Rings" });
            // The Hood rises from 9 to 10, a step of 1 like Grim Reaper above, while Mandarin
            // between them rises by 2.
            masterMinds.Add(new MasterMind { Name = "The Hood", Expansion = LegendarySet.Revelations, Attack = 9, EpicAttack = 10, AlwaysLeads = "Dark Avengers" });

            //S.H.I.E.L.D.
            masterMinds.Add(new MasterMind { Name = "Hydra High Council", Expansion = LegendarySet.SHIELD, Attack = 10, EpicAttack = 12, AlwaysLeads = "Hydra Elite" });
            // Hydra High Council and Hydra Super-Adaptoid lead the two S.H.I.E.L.D. villain
            // groups, Hydra Elite and A.I.M., Hydra Offshoot, one each.
            masterMinds.Add(new MasterMind { Name = "Hydra Super-Adaptoid", Expansion = LegendarySet.SHIELD, Attack = 9, EpicAttack = 11, AlwaysLeads = "A.I.M., Hydra Offshoot" });

            //Heroes Of Asgard
            masterMinds.Add(new MasterMind { Name = "Hela, Goddess of Death", Expansion = LegendarySet.Asgard, Attack = 10, EpicAttack = 12, AlwaysLeads = "Omens of Ragnarok" });
            // Malekith's step from 9 to 11 is a rise of 2, the most common gap between Attack and
            // EpicAttack among entries that set both.
            masterMinds.Add(new MasterMind { Name = "Malekith the Accursed", Expansion = LegendarySet.Asgard, Attack = 9, EpicAttack = 11, AlwaysLeads = "Dark Council" });

            //New Mutants
            masterMinds.Add(new MasterMind { Name = "Belasco, Demon Lord of Limbo", Expansion = LegendarySet.NewMutants, Attack = 10, EpicAttack = 12, AlwaysLeads = "Demons of Limbo" });
            // Emma Frost, The White Queen is distinct from the Core hero Emma Frost; the text
            // after the comma keeps the strings apart.
            masterMinds.Add(new MasterMind { Name = "Emma Frost, The White Queen", Expansion = LegendarySet.NewMutants, Attack = 9, EpicAttack = 11, AlwaysLeads = "Hellions" });

            //Into The Cosmos
            masterMinds.Add(new MasterMind { Name = "Grandmaster", Expansion = LegendarySet.Cosmos, Attack = 10, EpicAttack = 11, AlwaysLeads = "Elders of the Universe" });
            masterMinds.Add(new MasterMind { Name = "Magus", Expansion = LegendarySet.Cosmos, Attack = 10, EpicAttack = 12, AlwaysLeads = "Universal Church of Truth" });
            // The Beyonder rises only from 13 to 14, while Grandmaster and Magus rise by 1 and 2.
            // Its group, Sidera Maris, Bridge Builders, is a Henchmen group.
            masterMinds.Add(new MasterMind { Name = "The Beyonder", Expansion = LegendarySet.Cosmos, Attack = 13, EpicAttack = 14, AlwaysLeads = "Sidera Maris, Bridge Builders" });

            //Realm Of Kings
            masterMinds.Add(new MasterMind { Name = "Emperor Vulcan of the Shi'ar", Expansion = LegendarySet.RealmOfKings, Attack = 10, EpicAttack = 12, AlwaysLeads = "Shi'ar Imperial Elite" });
            // Maximus the Mad leads Inhuman Rebellion, and Emperor Vulcan above leads Shi'ar
            // Imperial Elite, so each Realm Of Kings villain group has one mastermind.
            masterMinds.Add(new MasterMind { Name = "Maximus the Mad", Expansion = LegendarySet.RealmOfKings, Attack = 9, EpicAttack = 11, AlwaysLeads = "Inhuman Rebellion" });

            //Annihilation
            masterMinds.Add(new MasterMind { Name = "Annihilus", Expansion = LegendarySet.Annihilation, Attack = 10, EpicAttack = 12, AlwaysLeads = "Annihilation Wave" });
            // Blastaar leads Timelines of Annihilation and Annihilus above leads Annihilation
            // Wave, the two Annihilation villain groups.
            masterMinds.Add(new MasterMind { Name = "Blastaar", Expansion = LegendarySet.Annihilation, Attack = 9, EpicAttack = 11, AlwaysLeads = "Timelines of Annihilation" });

            //Messiah Complex
            masterMinds.Add(new MasterMind { Name = "Bastion, Fused Sentinel", Expansion = LegendarySet.MessiahComplex, Attack = 10, EpicAttack = 12, AlwaysLeads = "Purifiers" });
            masterMinds.Add(new MasterMind { Name = "Exodus", Expansion = LegendarySet.MessiahComplex, Attack = 10, EpicAttack = 12, AlwaysLeads = "Acolytes" });
            // Messiah Complex has three masterminds, each stepping up by 2 to EpicAttack: 10 to
            // 12, 10 to 12 and 9 to 11.
            masterMinds.Add(new MasterMind { Name = "Lady Deathstrike", Expansion = LegendarySet.MessiahComplex, Attack = 9, EpicAttack = 11, AlwaysLeads = "Reavers" });

            //Doctor Strange and the Shadows of Nightmare
            masterMinds.Add(new MasterMind { Name = "Dormammu", Expansion = LegendarySet.DoctorStrange, Attack = 12, EpicAttack = 14, AlwaysLeads = "Lords of the Netherworld" });
            // Nightmare and Dormammu lead the two Doctor Strange villain groups, Fear Lords and
            // Lords of the Netherworld.
            masterMinds.Add(new MasterMind { Name = "Nightmare", Expansion = LegendarySet.DoctorStrange, Attack = 10, EpicAttack = 12, AlwaysLeads = "Fear Lords" });

            //Marvel Studios Guardians of the Galaxy
            masterMinds.Add(new MasterMind { Name = "Ego, the Living Planet", Expansion = LegendarySet.MarvelGuardians, Attack = 12, EpicAttack = 14, AlwaysLeads = "Ravagers" });
            // Without its bracketed tag, this Name would collide with the Guardians Of The Galaxy
            // entry Ronan the Accuser. The two also lead different groups, Sakaaran Mercenaries
            // and Kree Starforce.
            masterMinds.Add(new MasterMind { Name = "Ronan the Accuser (MGotG)", Expansion = LegendarySet.MarvelGuardians, Attack = 10, EpicAttack = 12, AlwaysLeads = "Sakaaran Mercenaries" });

            //Black Panther
            masterMinds.Add(new MasterMind { Name = "Killmonger", Expansion = LegendarySet.BlackPanther, Attack = 10, EpicAttack = 12, AlwaysLeads = "Killmonger's League" });
            // Black Panther's two masterminds lead its two villain groups, Killmonger's League and
            // Enemies of Wakanda, each stepping up by 2 to EpicAttack.
            masterMinds.Add(new MasterMind { Name = "Klaw", Expansion = LegendarySet.BlackPanther, Attack = 9, EpicAttack = 11, AlwaysLeads = "Enemies of Wakanda" });

            //Black Widow
            masterMinds.Add(new MasterMind { Name = "Madame Hydra", Expansion = LegendarySet.BlackWidow, Attack = 10, EpicAttack = 12, AlwaysLeads = "Elite Assassins" });
            // Taskmaster's Thunderbolts is a separate group from the Civil War group Thunderbolts
            // led by Baron Zemo; the possessive prefix is the only difference between the names.
            masterMinds.Add(new MasterMind { Name = "Taskmaster", Expansion = LegendarySet.BlackWidow, Attack = 9, EpicAttack = 11, AlwaysLeads = "Taskmaster's Thunderbolts" });

            //Infinity Saga
            masterMinds.Add(new MasterMind { Name = "Agatha Harkness", Expansion = LegendarySet.InfinitySaga, Attack = 10, EpicAttack = 12, AlwaysLeads = "S.W.O.R.D." });
            // Thanos (IS) and Infinity Ultron in the What If..? block share the third-highest
            // EpicAttack, 15, after Fin Fang Foom's 24 and Mandarin's 18.
            masterMinds.Add(new MasterMind { Name = "Thanos (IS)", Expansion = LegendarySet.InfinitySaga, Attack = 13, EpicAttack = 15, AlwaysLeads = "Children of Thanos" });

            //Midnight Sons
            masterMinds.Add(new MasterMind { Name = "Lilith, Mother Of Demons", Expansion = LegendarySet.MidnightSons, Attack = 11, EpicAttack = 13, AlwaysLeads = "Lilin" });
            masterMinds.Add(new MasterMind { Name = "Zarathos", Expansion = LegendarySet.MidnightSons, Attack = 12, EpicAttack = 14, AlwaysLeads = "Cult of Zarathos" });

            //What If..?
            masterMinds.Add(new MasterMind { Name = "Infinity Ultron", Expansion = LegendarySet.WhatIf, Attack = 13, EpicAttack = 15, AlwaysLeads = "Ultron Sentries" });
            // Zombie Avengers, the group Zombie Scarlet Witch leads, is the only entry in
            // loadVillains that sets RiseOfTheLivingDead.
            masterMinds.Add(new MasterMind { Name = "Zombie Scarlet Witch", Expansion = LegendarySet.WhatIf, Attack = 11, EpicAttack = 13, AlwaysLeads = "Zombie Avengers" });

            //Ant-Man and the Wasp
            masterMinds.Add(new MasterMind { Name = "Ghost", Expansion = LegendarySet.AntManWasp, Attack = 9, EpicAttack = 11, AlwaysLeads = "Sonny Burch's Gang" });
            // Kang the Conqueror closes the run of blocks that set EpicAttack; the Villains block
            // that follows sets Commander instead and leaves EpicAttack unset.
            masterMinds.Add(new MasterMind { Name = "Kang the Conqueror", Expansion = LegendarySet.AntManWasp, Attack = 12, EpicAttack = 14, AlwaysLeads = "Quantum Realm" });

            //Villains
            masterMinds.Add(new MasterMind { Name = "Dr. Strange", Expansion = LegendarySet.Villains, Commander = true, Attack = 8, AlwaysLeads = "Defenders" });
            // Commander is set on the four Villains-block masterminds and on Uru-Enchanted Iron
            // Man in Fear Itself, and on no other entry. Nick Fury also shares its Name with a
            // Core hero.
            masterMinds.Add(new MasterMind { Name = "Nick Fury", Expansion = LegendarySet.Villains, Commander = true, Attack = 9, AlwaysLeads = "S.H.I.E.L.D. Assault Squad" });
            // Odin leads Asgardian Warriors, a Henchmen group with Adversary set, so a Commander
            // can point at henchmen, as Nick Fury does with S.H.I.E.L.D. Assault Squad.
            masterMinds.Add(new MasterMind { Name = "Odin", Expansion = LegendarySet.Villains, Commander = true, Attack = 10, AlwaysLeads = "Asgardian Warriors" });
            // Professor X and Dr. Strange in this block share Names with heroes in Dark City and
            // Secret Wars Vol 1; only the list a record sits in tells them apart.
            masterMinds.Add(new MasterMind { Name = "Professor X", Expansion = LegendarySet.Villains, Commander = true, Attack = 9, AlwaysLeads = "X-Men First Class" });

            //Fear Itself
            masterMinds.Add(new MasterMind { Name = "Uru-Enchanted Iron Man", Expansion = LegendarySet.FearItself, Commander = true, Attack = 9, AlwaysLeads = "Uru-Enchanted Weapons" });

            //Big Trouble in Little China
            masterMinds.Add(new MasterMind { Name = "David Lo Pan", Expansion = LegendarySet.BigTrouble, Attack = 9, AlwaysLeads = "Wing Kong Exchange" });
            // David Lo Pan and Sorcerous Lo Pan are separate records in one set, with Attack 9 and
            // 10, and they lead the set's two villain groups.
            masterMinds.Add(new MasterMind { Name = "Sorcerous Lo Pan", Expansion = LegendarySet.BigTrouble, Attack = 10, AlwaysLeads = "The Three Storms" });

            //Buffy
            masterMinds.Add(new MasterMind { Name = "Adam", Expansion = LegendarySet.Buffy, Attack = 10, AlwaysLeads = "Initiative Experiments" });
            masterMinds.Add(new MasterMind { Name = "Glory", Expansion = LegendarySet.Buffy, Attack = 11, AlwaysLeads = "Glory's Minions" });
            // Mayor Wilkins leads Vampires, a Henchmen group. In the Buffy block, Glory, Mayor
            // Wilkins and The First lead henchmen, while Adam and The Master lead villain groups.
            masterMinds.Add(new MasterMind { Name = "Mayor Wilkins", Expansion = LegendarySet.Buffy, Attack = 9, AlwaysLeads = "Vampires" });
            masterMinds.Add(new MasterMind { Name = "The First", Expansion = LegendarySet.Buffy, Attack = 10, AlwaysLeads = "Bringers" });
            // Buffy has five masterminds, the most of any block after X-Men's six.
            masterMinds.Add(new MasterMind { Name = "The Master", Expansion = LegendarySet.Buffy, Attack = 9, AlwaysLeads = "Order of Aurelius" });

            //James Bond
            masterMinds.Add(new MasterMind { Name = "Alec Trevelyan", Expansion = LegendarySet.Bond, Attack = 9, AlwaysLeads = "Janus Syndicate" });
            masterMinds.Add(new MasterMind { Name = "Auric Goldfinger", Expansion = LegendarySet.Bond, Attack = 9, AlwaysLeads = "Auric Enterprises" });
            masterMinds.Add(new MasterMind { Name = "Dr. No", Expansion = LegendarySet.Bond, Attack = 8, AlwaysLeads = "SPECTRE" });
            // Dr. No is a mastermind Name here, while loadHeroes has James Bond (Dr. No) with the
            // same words in brackets; the strings differ, so the two do not collide.
            masterMinds.Add(new MasterMind { Name = "Le Chiffre", Expansion = LegendarySet.Bond, Attack = 8, AlwaysLeads = "Le Chiffre's Associates" });

            //James Bond Expansion
            masterMinds.Add(new MasterMind { Name = "Ernst Stavro Blofeld", Expansion = LegendarySet.BondExpansion, Attack = 10, AlwaysLeads = "Blofeld's Operatives" });
            masterMinds.Add(new MasterMind { Name = "Kananga", Expansion = LegendarySet.BondExpansion, Attack = 9, AlwaysLeads = "Kananga's Operatives" });

            //The Spy Who Loved Me
            masterMinds.Add(new MasterMind { Name = "Karl Stromberg", Expansion = LegendarySet.BondSpyWhoLovedMe, Attack = 9, AlwaysLeads = "Stromberg's Assassins" });
        }

        //Loads Villain and Henchmen Groups
        private void loadVillains()
        {
            // Resetting to a new list first lets the loader run again without doubling entries.
            // Every entry below sets exactly one of Villain or Henchmen, and within each expansion
            // block the villain groups come before the henchmen groups.
            villianGroups = [];
            //Core
            villianGroups.Add(new VillainGroup { Name = "Brotherhood", Expansion = LegendarySet.Core, Villain = true });
            // Enemies of Asgard, HYDRA and Radiation are the three Core groups with
            // Phase1Alternate set; the first two are the groups Loki and Red Skull lead.
            villianGroups.Add(new VillainGroup { Name = "Enemies of Asgard", Expansion = LegendarySet.Core, Villain = true, Phase1Alternate = true });
            villianGroups.Add(new VillainGroup { Name = "HYDRA", Expansion = LegendarySet.Core, Villain = true, Phase1Alternate = true });
            villianGroups.Add(new VillainGroup { Name = "Masters of Evil", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Radiation", Expansion = LegendarySet.Core, Villain = true, Phase1Alternate = true });
            // Skrulls is the only record in this file with Phase1Replaced set.
            villianGroups.Add(new VillainGroup { Name = "Skrulls", Expansion = LegendarySet.Core, Villain = true, Phase1Replaced = true });
            villianGroups.Add(new VillainGroup { Name = "Spider-Foes", Expansion = LegendarySet.Core, Villain = true });
            // Doombot Legion starts the Core henchmen. Dr. Doom's AlwaysLeads names it, so a
            // mastermind can lead a Henchmen group from the first block on.
            villianGroups.Add(new VillainGroup { Name = "Doombot Legion", Expansion = LegendarySet.Core, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Hand Ninjas", Expansion = LegendarySet.Core, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Savage Land Mutates", Expansion = LegendarySet.Core, Henchmen = true });
            // Sentinel is a separate Name from Sentinel Territories in Secret Wars Vol 1. A prefix
            // or contains match on Sentinel would catch both; an exact match catches only one.
            villianGroups.Add(new VillainGroup { Name = "Sentinel", Expansion = LegendarySet.Core, Henchmen = true });

            //Dark City
            villianGroups.Add(new VillainGroup { Name = "Emissaries of Evil", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Four Horsemen", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Marauders", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "MLF", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Streets of New York", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Underworld", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Maggia Goons", Expansion = LegendarySet.DarkCity, Henchmen = true });
            // Dark City adds six villain groups and two henchmen groups; Emissaries of Evil is the
            // villain group that no AlwaysLeads names.
            villianGroups.Add(new VillainGroup { Name = "Phalanx", Expansion = LegendarySet.DarkCity, Henchmen = true });

            //Fantastic Four
            villianGroups.Add(new VillainGroup { Name = "Heralds of Galactus", Expansion = LegendarySet.FantasticFour, Villain = true });
            // Fantastic Four adds only villain groups, no henchmen, and its two masterminds lead
            // one each.
            villianGroups.Add(new VillainGroup { Name = "Subterranea", Expansion = LegendarySet.FantasticFour, Villain = true });

            //Paint the Town Red
            villianGroups.Add(new VillainGroup { Name = "Maximum Carnage", Expansion = LegendarySet.PaintTownRed, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sinister Six", Expansion = LegendarySet.PaintTownRed, Villain = true });

            //Guardians Of The Galaxy
            villianGroups.Add(new VillainGroup { Name = "Infinity Gems", Expansion = LegendarySet.GuardiansOfGalaxy, Villain = true });
            // Infinity Gems, the other Guardians Of The Galaxy group, is named by no AlwaysLeads,
            // since both masterminds of that set point at Kree Starforce.
            villianGroups.Add(new VillainGroup { Name = "Kree Starforce", Expansion = LegendarySet.GuardiansOfGalaxy, Villain = true });

            //Secret Wars Vol 1
            villianGroups.Add(new VillainGroup { Name = "Domain of Apocalypse", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Limbo", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            // The bracketed tag is part of the Name Manhattan (Earth-1610), and no mastermind in
            // this file leads this group.
            villianGroups.Add(new VillainGroup { Name = "Manhattan (Earth-1610)", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sentinel Territories", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "The Deadlands", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            // Four of Secret Wars Vol 1's six villain groups are led by that block's four
            // masterminds; Domain of Apocalypse and Manhattan (Earth-1610) are not.
            villianGroups.Add(new VillainGroup { Name = "Wasteland", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Ghost Racers", Expansion = LegendarySet.SecretWarsVol1, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "MODOKS", Expansion = LegendarySet.SecretWarsVol1, Henchmen = true });
            // Secret Wars Vol 1 adds three henchmen groups, and no AlwaysLeads in this file names
            // any of them.
            villianGroups.Add(new VillainGroup { Name = "Thor Corps", Expansion = LegendarySet.SecretWarsVol1, Henchmen = true });

            //Secret Wars Vol 2
            villianGroups.Add(new VillainGroup { Name = "Guardians of Knowhere", Expansion = LegendarySet.SecretWarsVol2, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "K'un-Lun", Expansion = LegendarySet.SecretWarsVol2, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Utopolis", Expansion = LegendarySet.SecretWarsVol2, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Khonshu Guardians", Expansion = LegendarySet.SecretWarsVol2, Henchmen = true });
            // Spider-Infected is a Henchmen group that two masterminds lead: Spider-Queen in this
            // set and J'son in Dimensions.
            villianGroups.Add(new VillainGroup { Name = "Spider-Infected", Expansion = LegendarySet.SecretWarsVol2, Henchmen = true });

            //Captain America
            villianGroups.Add(new VillainGroup { Name = "Masters of Evil (WWII)", Expansion = LegendarySet.CaptainAmerica, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Zola's Creations", Expansion = LegendarySet.CaptainAmerica, Villain = true });

            //Civil War
            villianGroups.Add(new VillainGroup { Name = "CSA Special Marshals", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Heroes for Hire", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Registration Enforcers", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "S.H.I.E.L.D. Elite", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Thunderbolts", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Cape-Killers", Expansion = LegendarySet.CivilWar, Henchmen = true });
            // Civil War has five villain groups and two henchmen groups; its five masterminds lead
            // the five villain groups, one each.
            villianGroups.Add(new VillainGroup { Name = "Mandroids", Expansion = LegendarySet.CivilWar, Henchmen = true });

            //Deadpool
            villianGroups.Add(new VillainGroup { Name = "Deadpool's \"Friends\"", Expansion = LegendarySet.Deadpool, Villain = true });
            // Evil Deadpool Corpse and the group above are led by Evil Deadpool and Macho Gomez,
            // one each.
            villianGroups.Add(new VillainGroup { Name = "Evil Deadpool Corpse", Expansion = LegendarySet.Deadpool, Villain = true });

            //Noir
            villianGroups.Add(new VillainGroup { Name = "Goblin's Freak Show", Expansion = LegendarySet.Noir, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "X-Men Noir", Expansion = LegendarySet.Noir, Villain = true });

            //X-Men
            villianGroups.Add(new VillainGroup { Name = "Dark Descendants", Expansion = LegendarySet.XMen, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hellfire Club", Expansion = LegendarySet.XMen, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Mojoverse", Expansion = LegendarySet.XMen, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Murderworld", Expansion = LegendarySet.XMen, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Shadow-X", Expansion = LegendarySet.XMen, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Shi'ar Imperial Guard", Expansion = LegendarySet.XMen, Villain = true });
            // Sisterhood of Mutants is the one X-Men villain group that no AlwaysLeads names; the
            // other six are each led by one X-Men mastermind.
            villianGroups.Add(new VillainGroup { Name = "Sisterhood of Mutants", Expansion = LegendarySet.XMen, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sapien League", Expansion = LegendarySet.XMen, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Shi'ar Death Commandos", Expansion = LegendarySet.XMen, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Shi'ar Patrol Craft", Expansion = LegendarySet.XMen, Henchmen = true });
            // X-Men adds four henchmen groups, as many as Core, Villains and Buffy; no block adds
            // more.
            villianGroups.Add(new VillainGroup { Name = "The Brood", Expansion = LegendarySet.XMen, Henchmen = true });

            //Spider-Man Homecoming
            villianGroups.Add(new VillainGroup { Name = "Salvagers", Expansion = LegendarySet.Homecoming, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Vulture Tech", Expansion = LegendarySet.Homecoming, Villain = true });

            //Champions
            villianGroups.Add(new VillainGroup { Name = "Monsters Unleashed", Expansion = LegendarySet.Champions, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Wrecking Crew", Expansion = LegendarySet.Champions, Villain = true });

            //World War Hulk
            villianGroups.Add(new VillainGroup { Name = "Aspects of the Void", Expansion = LegendarySet.WorldWarHulk, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Code Red", Expansion = LegendarySet.WorldWarHulk, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Heroes of Earth", Expansion = LegendarySet.WorldWarHulk, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Intelligencia", Expansion = LegendarySet.WorldWarHulk, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sakaar Imperial Guard", Expansion = LegendarySet.WorldWarHulk, Villain = true });
            // No AlwaysLeads string in this file names U-Foes.
            villianGroups.Add(new VillainGroup { Name = "U-Foes", Expansion = LegendarySet.WorldWarHulk, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Cytoplasm Spike", Expansion = LegendarySet.WorldWarHulk, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Death's Heads", Expansion = LegendarySet.WorldWarHulk, Henchmen = true });
            // World War Hulk adds six villain groups and three henchmen groups; its five
            // masterminds lead five of the villain groups, and U-Foes is the sixth.
            villianGroups.Add(new VillainGroup { Name = "Sakaaran Hivelings", Expansion = LegendarySet.WorldWarHulk, Henchmen = true });

            //Phase 1
            villianGroups.Add(new VillainGroup { Name = "Chitauri", Expansion = LegendarySet.Phase1, Villain = true });
            // Iron Foes is led by Iron Monger, the only Phase 1 mastermind. Chitauri above is
            // named by no AlwaysLeads.
            villianGroups.Add(new VillainGroup { Name = "Iron Foes", Expansion = LegendarySet.Phase1, Villain = true });

            //Ant-Man
            villianGroups.Add(new VillainGroup { Name = "Queen's Vengeance", Expansion = LegendarySet.AntMan, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Ultron's Legacy", Expansion = LegendarySet.AntMan, Villain = true });

            //Venom
            villianGroups.Add(new VillainGroup { Name = "Life Foundation", Expansion = LegendarySet.Venom, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Poisons", Expansion = LegendarySet.Venom, Villain = true });

            //Revelations
            villianGroups.Add(new VillainGroup { Name = "Dark Avengers", Expansion = LegendarySet.Revelations, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lethal Legion", Expansion = LegendarySet.Revelations, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hydra Base", Expansion = LegendarySet.Revelations, Henchmen = true });
            // Mandarin's Rings is a Henchmen group led by the Revelations mastermind Mandarin;
            // Hydra Base, the other henchmen group here, is led by no mastermind.
            villianGroups.Add(new VillainGroup { Name = "Mandarin's Rings", Expansion = LegendarySet.Revelations, Henchmen = true });

            //S.H.I.E.L.D.
            villianGroups.Add(new VillainGroup { Name = "A.I.M., Hydra Offshoot", Expansion = LegendarySet.SHIELD, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hydra Elite", Expansion = LegendarySet.SHIELD, Villain = true });

            //Heroes Of Asgard
            villianGroups.Add(new VillainGroup { Name = "Dark Council", Expansion = LegendarySet.Asgard, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Omens of Ragnarok", Expansion = LegendarySet.Asgard, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Frost Giant Invaders", Expansion = LegendarySet.Asgard, Henchmen = true });

            //New Mutants
            villianGroups.Add(new VillainGroup { Name = "Demons of Limbo", Expansion = LegendarySet.NewMutants, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hellions", Expansion = LegendarySet.NewMutants, Villain = true });

            //Into The Cosmos
            villianGroups.Add(new VillainGroup { Name = "Black Order of Thanos", Expansion = LegendarySet.Cosmos, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Elders of the Universe", Expansion = LegendarySet.Cosmos, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Universal Church of Truth", Expansion = LegendarySet.Cosmos, Villain = true });
            // Sidera Maris, Bridge Builders is a Henchmen group with a comma in its Name, led by
            // The Beyonder. Black Order of Thanos is the Into The Cosmos villain group no
            // AlwaysLeads names.
            villianGroups.Add(new VillainGroup { Name = "Sidera Maris, Bridge Builders", Expansion = LegendarySet.Cosmos, Henchmen = true });

            //Realm Of Kings
            villianGroups.Add(new VillainGroup { Name = "Inhuman Rebellion", Expansion = LegendarySet.RealmOfKings, Villain = true });
            // Shi'ar Imperial Elite differs from the X-Men group Shi'ar Imperial Guard only in its
            // last word, so the two must not be matched by prefix.
            villianGroups.Add(new VillainGroup { Name = "Shi'ar Imperial Elite", Expansion = LegendarySet.RealmOfKings, Villain = true });

            //Annihilation
            villianGroups.Add(new VillainGroup { Name = "Annihilation Wave", Expansion = LegendarySet.Annihilation, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Timelines of Annihilation", Expansion = LegendarySet.Annihilation, Villain = true });

            //Messiah Complex
            villianGroups.Add(new VillainGroup { Name = "Acolytes", Expansion = LegendarySet.MessiahComplex, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Purifiers", Expansion = LegendarySet.MessiahComplex, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Reavers", Expansion = LegendarySet.MessiahComplex, Villain = true });
            // Messiah Complex adds three villain groups, each led by one of its three masterminds,
            // and one henchmen group that none of them leads.
            villianGroups.Add(new VillainGroup { Name = "Mutant Response Division", Expansion = LegendarySet.MessiahComplex, Henchmen = true });

            //Doctor Strange and the Shadows of Nightmare
            villianGroups.Add(new VillainGroup { Name = "Fear Lords", Expansion = LegendarySet.DoctorStrange, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lords of the Netherworld", Expansion = LegendarySet.DoctorStrange, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Mindless Ones", Expansion = LegendarySet.DoctorStrange, Henchmen = true });

            //Marvel Studios Guardians of the Galaxy
            villianGroups.Add(new VillainGroup { Name = "Ravagers", Expansion = LegendarySet.MarvelGuardians, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sovereign", Expansion = LegendarySet.MarvelGuardians, Villain = true });
            // Sakaaran Mercenaries, led by Ronan the Accuser (MGotG), is this block's henchmen
            // group; Sovereign above is led by no mastermind.
            villianGroups.Add(new VillainGroup { Name = "Sakaaran Mercenaries", Expansion = LegendarySet.MarvelGuardians, Henchmen = true });

            //Black Panther
            villianGroups.Add(new VillainGroup { Name = "Enemies of Wakanda", Expansion = LegendarySet.BlackPanther, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Killmonger's League", Expansion = LegendarySet.BlackPanther, Villain = true });
            // From Doctor Strange through Ant-Man and the Wasp, each block adds two villain groups
            // and one henchmen group.
            villianGroups.Add(new VillainGroup { Name = "Death Regiment", Expansion = LegendarySet.BlackPanther, Henchmen = true });

            //Black Widow
            villianGroups.Add(new VillainGroup { Name = "Elite Assassins", Expansion = LegendarySet.BlackWidow, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Taskmaster's Thunderbolts", Expansion = LegendarySet.BlackWidow, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Widow Assassins", Expansion = LegendarySet.BlackWidow, Henchmen = true });

            //Infinity Saga
            villianGroups.Add(new VillainGroup { Name = "Children of Thanos", Expansion = LegendarySet.InfinitySaga, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "S.W.O.R.D.", Expansion = LegendarySet.InfinitySaga, Villain = true });
            // Outriders is a Henchmen group no mastermind leads; the two Infinity Saga villain
            // groups are led by Agatha Harkness and Thanos (IS).
            villianGroups.Add(new VillainGroup { Name = "Outriders", Expansion = LegendarySet.InfinitySaga, Henchmen = true });

            //Midnight Sons
            villianGroups.Add(new VillainGroup { Name = "Cult of Zarathos", Expansion = LegendarySet.MidnightSons, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lilin", Expansion = LegendarySet.MidnightSons, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Demon Spawn", Expansion = LegendarySet.MidnightSons, Henchmen = true });

            //What If..?
            villianGroups.Add(new VillainGroup { Name = "Intergalactic Party Animals", Expansion = LegendarySet.WhatIf, Villain = true });
            // RiseOfTheLivingDead is set on this group alone; Intergalactic Party Animals above
            // leaves it unset.
            villianGroups.Add(new VillainGroup { Name = "Zombie Avengers", Expansion = LegendarySet.WhatIf, Villain = true, RiseOfTheLivingDead = true });
            // Ultron Sentries is the henchmen group Infinity Ultron leads, so here one What If..?
            // mastermind points at henchmen while the other, Zombie Scarlet Witch, points at a
            // villain group.
            villianGroups.Add(new VillainGroup { Name = "Ultron Sentries", Expansion = LegendarySet.WhatIf, Henchmen = true });

            //Ant-Man and the Wasp
            villianGroups.Add(new VillainGroup { Name = "Quantum Realm", Expansion = LegendarySet.AntManWasp, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sonny Burch's Gang", Expansion = LegendarySet.AntManWasp, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Quantum Mercenaries", Expansion = LegendarySet.AntManWasp, Henchmen = true });

            //Villains
            villianGroups.Add(new VillainGroup { Name = "Avengers", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            // Adversary is set on all eleven Villains-block groups and on Uru-Enchanted Weapons in
            // Fear Itself, and on no other group in this list.
            villianGroups.Add(new VillainGroup { Name = "Defenders", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Marvel Knights", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            // Spider Friends here is a group Name string, separate from
            // LegendaryTeam.SpiderFriends, the team assigned to heroes in loadHeroes; nothing in
            // this file links the two.
            villianGroups.Add(new VillainGroup { Name = "Spider Friends", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Uncanny Avengers", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Uncanny X-Men", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "X-Men First Class", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Asgardian Warriors", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Cops", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });
            // Multiple Man is a Henchmen group here and also a hero Name in the Messiah Complex
            // block of loadHeroes.
            villianGroups.Add(new VillainGroup { Name = "Multiple Man", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });
            // S.H.I.E.L.D. Assault Squad and Asgardian Warriors are the henchmen groups the
            // Commanders Nick Fury and Odin lead. The single Fear Itself group below also sets
            // Adversary and is led by Uru-Enchanted Iron Man, the one Commander outside the
            // Villains block.
            villianGroups.Add(new VillainGroup { Name = "S.H.I.E.L.D. Assault Squad", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });

            //Fear Itself
            villianGroups.Add(new VillainGroup { Name = "Uru-Enchanted Weapons", Expansion = LegendarySet.FearItself, Villain = true, Adversary = true });

            //Big Trouble in Little China
            villianGroups.Add(new VillainGroup { Name = "The Three Storms", Expansion = LegendarySet.BigTrouble, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Wing Kong Exchange", Expansion = LegendarySet.BigTrouble, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lords of Death", Expansion = LegendarySet.BigTrouble, Henchmen = true });
            // Big Trouble in Little China adds two villain groups and two henchmen groups; its two
            // masterminds lead the two villain groups.
            villianGroups.Add(new VillainGroup { Name = "Wing Kong Hatchet Men", Expansion = LegendarySet.BigTrouble, Henchmen = true });

            //Buffy
            villianGroups.Add(new VillainGroup { Name = "Initiative Experiments", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Order of Aurelius", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "The Gentlemen", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "The Trio", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Bringers", Expansion = LegendarySet.Buffy, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Glory's Minions", Expansion = LegendarySet.Buffy, Henchmen = true });
            // Turok-Han Vampires and Vampires are distinct Names. A match on the word Vampires
            // would find both, though only Vampires is led by a mastermind, Mayor Wilkins.
            villianGroups.Add(new VillainGroup { Name = "Turok-Han Vampires", Expansion = LegendarySet.Buffy, Henchmen = true });
            // The Gentlemen and The Trio are the Buffy villain groups that no AlwaysLeads names.
            villianGroups.Add(new VillainGroup { Name = "Vampires", Expansion = LegendarySet.Buffy, Henchmen = true });

            //James Bond
            villianGroups.Add(new VillainGroup { Name = "Auric Enterprises", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Janus Syndicate", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Le Chiffre's Associates", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "SPECTRE", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Crab Key Guards", Expansion = LegendarySet.Bond, Henchmen = true });
            // Crab Key Guards and Janus Soldiers are James Bond henchmen groups no mastermind
            // leads; the set's four villain groups are led one each by its four masterminds.
            villianGroups.Add(new VillainGroup { Name = "Janus Soldiers", Expansion = LegendarySet.Bond, Henchmen = true });

            //James Bond Expansion
            villianGroups.Add(new VillainGroup { Name = "Blofeld's Operatives", Expansion = LegendarySet.BondExpansion, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Kananga's Operatives", Expansion = LegendarySet.BondExpansion, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Piz Gloria Guards", Expansion = LegendarySet.BondExpansion, Henchmen = true });
            // Neither James Bond Expansion henchmen group is named by an AlwaysLeads; Blofeld's
            // Operatives and Kananga's Operatives are led by Ernst Stavro Blofeld and Kananga.
            villianGroups.Add(new VillainGroup { Name = "San Monique Guards", Expansion = LegendarySet.BondExpansion, Henchmen = true });

            //The Spy Who Loved Me
            villianGroups.Add(new VillainGroup { Name = "Stromberg's Assassins", Expansion = LegendarySet.BondSpyWhoLovedMe, Villain = true });
            // Liparus Soldiers ends the list. The Spy Who Loved Me adds one villain group, led by
            // Karl Stromberg, and this one henchmen group.
            villianGroups.Add(new VillainGroup { Name = "Liparus Soldiers", Expansion = LegendarySet.BondSpyWhoLovedMe, Henchmen = true });
        }

        //Loads Heroes and the teams they carry
        private void loadHeroes()
        {
            // Starting from a new list keeps a repeat call from doubling the heroes. The team list
            // at the end of this method is read from these entries, so it has to run after the
            // last Add to include every team.
            heroes = [];
            //Core
            heroes.Add(new Hero { Name = "Black Widow", Expansion = LegendarySet.Core, CovertHero = true, TechHero = true, Phase1Alternate = true, Team = LegendaryTeam.Avengers, Female = true });
            // The class flags are independent booleans, so a hero can set several: Captain America
            // sets four (Covert, Instinct, Strength and Tech), while Wolverine below sets only
            // Instinct.
            heroes.Add(new Hero { Name = "Captain America", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, StrengthHero = true, TechHero = true, Phase1Alternate = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Cyclops", Expansion = LegendarySet.Core, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            // Every hero record sets Team, using LegendaryTeam.None for those without one, so
            // h.Team is set on every entry when the team list reads its Name.
            heroes.Add(new Hero { Name = "Deadpool", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Emma Frost", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Gambit", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Hawkeye", Expansion = LegendarySet.Core, InstinctHero = true, TechHero = true, Phase1Alternate = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hulk", Expansion = LegendarySet.Core, InstinctHero = true, StrengthHero = true, Phase1Alternate = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Iron Man", Expansion = LegendarySet.Core, RangedHero = true, TechHero = true, Phase1Alternate = true, Team = LegendaryTeam.Avengers, Male = true });
            // Seven of the fifteen Core heroes set Phase1Alternate: Black Widow, Captain America,
            // Hawkeye, Hulk, Iron Man, Nick Fury and Thor. Nick Fury is also the only Core hero on
            // LegendaryTeam.SHIELD.
            heroes.Add(new Hero { Name = "Nick Fury", Expansion = LegendarySet.Core, CovertHero = true, StrengthHero = true, TechHero = true, Phase1Alternate = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Rogue", Expansion = LegendarySet.Core, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Spider-Man", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });
            heroes.Add(new Hero { Name = "Storm", Expansion = LegendarySet.Core, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Thor", Expansion = LegendarySet.Core, RangedHero = true, StrengthHero = true, Phase1Alternate = true, Team = LegendaryTeam.Avengers, Male = true });
            // Wolverine is the only Core hero with a single class flag. The name recurs as
            // Wolverine (X-Force) in Dark City, kept distinct only by the bracketed tag.
            heroes.Add(new Hero { Name = "Wolverine", Expansion = LegendarySet.Core, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });

            //Dark City
            heroes.Add(new Hero { Name = "Angel", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Bishop", Expansion = LegendarySet.DarkCity, CovertHero = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.XMen, Male = true });
            // BladeHero is set on exactly two heroes, Blade here and Blade (MS) in Midnight Sons;
            // both also share the same three class flags and LegendaryTeam.MarvelKnights.
            heroes.Add(new Hero { Name = "Blade", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, TechHero = true, BladeHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Cable", Expansion = LegendarySet.DarkCity, CovertHero = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.XForce, Male = true });
            heroes.Add(new Hero { Name = "Colossus", Expansion = LegendarySet.DarkCity, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.XForce, Male = true });
            heroes.Add(new Hero { Name = "Daredevil", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Domino", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.XForce, Female = true });
            heroes.Add(new Hero { Name = "Elektra", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.MarvelKnights, Female = true });
            heroes.Add(new Hero { Name = "Forge", Expansion = LegendarySet.DarkCity, InstinctHero = true, TechHero = true, Team = LegendaryTeam.XForce, Male = true });
            heroes.Add(new Hero { Name = "Ghost Rider", Expansion = LegendarySet.DarkCity, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Iceman", Expansion = LegendarySet.DarkCity, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Iron Fist", Expansion = LegendarySet.DarkCity, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            // JeanGrey is set on Jean Grey here and on Phoenix in the X-Men block, and on no other
            // hero.
            heroes.Add(new Hero { Name = "Jean Grey", Expansion = LegendarySet.DarkCity, CovertHero = true, RangedHero = true, JeanGrey = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Nightcrawler", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Professor X", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Punisher", Expansion = LegendarySet.DarkCity, StrengthHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Wolverine (X-Force)", Expansion = LegendarySet.DarkCity, InstinctHero = true, Team = LegendaryTeam.XForce, Male = true });

            //Fantastic Four
            heroes.Add(new Hero { Name = "Human Torch", Expansion = LegendarySet.FantasticFour, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.FantasticFour, Male = true });
            heroes.Add(new Hero { Name = "Invisible Woman", Expansion = LegendarySet.FantasticFour, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FantasticFour, Female = true });
            heroes.Add(new Hero { Name = "Mr. Fantastic", Expansion = LegendarySet.FantasticFour, InstinctHero = true, TechHero = true, Team = LegendaryTeam.FantasticFour, Male = true });
            // Silver Surfer sits in the Fantastic Four block but uses LegendaryTeam.None, so
            // Expansion does not imply the team; the other four heroes here use
            // LegendaryTeam.FantasticFour.
            heroes.Add(new Hero { Name = "Silver Surfer", Expansion = LegendarySet.FantasticFour, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Thing", Expansion = LegendarySet.FantasticFour, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FantasticFour, Male = true });

            //Paint the Town Red
            heroes.Add(new Hero { Name = "Black Cat", Expansion = LegendarySet.PaintTownRed, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Female = true });
            heroes.Add(new Hero { Name = "Moon Knight", Expansion = LegendarySet.PaintTownRed, InstinctHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Scarlet Spider", Expansion = LegendarySet.PaintTownRed, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });
            // Spider-Woman is on LegendaryTeam.Avengers, while the rest of Paint the Town Red is
            // on SpiderFriends apart from Moon Knight on MarvelKnights.
            heroes.Add(new Hero { Name = "Spider-Woman", Expansion = LegendarySet.PaintTownRed, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Symbiote Spider-Man", Expansion = LegendarySet.PaintTownRed, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });

            //Guardians Of The Galaxy
            heroes.Add(new Hero { Name = "Drax the Destroyer", Expansion = LegendarySet.GuardiansOfGalaxy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Gamora", Expansion = LegendarySet.GuardiansOfGalaxy, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Groot", Expansion = LegendarySet.GuardiansOfGalaxy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Rocket Raccoon", Expansion = LegendarySet.GuardiansOfGalaxy, RangedHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });
            // All five Guardians Of The Galaxy heroes use LegendaryTeam.Guardians. The Marvel
            // Studios block later adds similar names tagged (MGotG) on the same team.
            heroes.Add(new Hero { Name = "Star-Lord", Expansion = LegendarySet.GuardiansOfGalaxy, CovertHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });

            //Secret Wars Vol 1
            heroes.Add(new Hero { Name = "Black Bolt", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Black Panther", Expansion = LegendarySet.SecretWarsVol1, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Captain Marvel", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Dr. Punisher, Soldier Supreme", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Dr. Strange", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Lady Thor", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Magik", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Ms. Marvel", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            // Namor and Proto-Goblin are the only heroes on LegendaryTeam.Cabal.
            heroes.Add(new Hero { Name = "Namor", Expansion = LegendarySet.SecretWarsVol1, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Cabal, Male = true });
            // NovaHero is set on three heroes: Nova here, Nova (Champions) and Nova (Into The
            // Cosmos).
            heroes.Add(new Hero { Name = "Nova", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, NovaHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Old Man Logan", Expansion = LegendarySet.SecretWarsVol1, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Proto-Goblin", Expansion = LegendarySet.SecretWarsVol1, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Cabal, Male = true });
            heroes.Add(new Hero { Name = "Spider-Gwen", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Female = true });
            // Secret Wars Vol 1 adds fourteen heroes across six teams, the largest block in this
            // list.
            heroes.Add(new Hero { Name = "Superior Iron Man", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Secret Wars Vol 2
            heroes.Add(new Hero { Name = "Apocalyptic Kitty Pryde", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, TechHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Captain Britain", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Dr. Spectrum", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Phoenix Force Cyclops", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Ruby Summers", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Silk", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Female = true });
            heroes.Add(new Hero { Name = "Soulsword Colossus", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Spider-Man 2099", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });

            //Captain America
            heroes.Add(new Hero { Name = "Agent X-13", Expansion = LegendarySet.CaptainAmerica, CovertHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Female = true });
            heroes.Add(new Hero { Name = "Captain America (Falcon)", Expansion = LegendarySet.CaptainAmerica, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Captain America 1941", Expansion = LegendarySet.CaptainAmerica, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Steve Rogers, Director of S.H.I.E.L.D.", Expansion = LegendarySet.CaptainAmerica, CovertHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            // Winter Soldier here and Winter Soldier (BW) in the Black Widow block are separate
            // records with the same flags and team, told apart by Name and Expansion.
            heroes.Add(new Hero { Name = "Winter Soldier", Expansion = LegendarySet.CaptainAmerica, CovertHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Civil War
            heroes.Add(new Hero { Name = "Captain America, Secret Avenger", Expansion = LegendarySet.CivilWar, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Male = true });
            // Cloak & Dagger sets both Female and Male, so the two flags are not exclusive; a
            // filter for one gender must test that flag rather than the absence of the other.
            heroes.Add(new Hero { Name = "Cloak & Dagger", Expansion = LegendarySet.CivilWar, CovertHero = true, RangedHero = true, Team = LegendaryTeam.MarvelKnights, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Goliath", Expansion = LegendarySet.CivilWar, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hercules", Expansion = LegendarySet.CivilWar, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hulkling", Expansion = LegendarySet.CivilWar, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Luke Cage", Expansion = LegendarySet.CivilWar, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Patriot", Expansion = LegendarySet.CivilWar, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            // Speedball is the only hero on LegendaryTeam.NewWarriors.
            heroes.Add(new Hero { Name = "Speedball", Expansion = LegendarySet.CivilWar, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.NewWarriors, Male = true });
            heroes.Add(new Hero { Name = "Stature", Expansion = LegendarySet.CivilWar, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            // Storm & Black Panther sets three class flags and both gender flags; its team is XMen
            // even though it sits in the Civil War block.
            heroes.Add(new Hero { Name = "Storm & Black Panther", Expansion = LegendarySet.CivilWar, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Tigra", Expansion = LegendarySet.CivilWar, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Wiccan", Expansion = LegendarySet.CivilWar, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Deadpool
            heroes.Add(new Hero { Name = "Bob, Agent of HYDRA", Expansion = LegendarySet.Deadpool, CovertHero = true, TechHero = true, Team = LegendaryTeam.MercsForMoney, Male = true });
            heroes.Add(new Hero { Name = "Deadpool (Mercs for Money)", Expansion = LegendarySet.Deadpool, InstinctHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.MercsForMoney, Male = true });
            heroes.Add(new Hero { Name = "Slapstick", Expansion = LegendarySet.Deadpool, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MercsForMoney, Male = true });
            heroes.Add(new Hero { Name = "Solo", Expansion = LegendarySet.Deadpool, CovertHero = true, TechHero = true, Team = LegendaryTeam.MercsForMoney, Male = true });
            // All five Deadpool heroes are on LegendaryTeam.MercsForMoney, and no hero outside
            // this block uses it.
            heroes.Add(new Hero { Name = "Stingray", Expansion = LegendarySet.Deadpool, RangedHero = true, TechHero = true, Team = LegendaryTeam.MercsForMoney, Male = true });

            //Noir
            heroes.Add(new Hero { Name = "Angel Noir", Expansion = LegendarySet.Noir, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Daredevil Noir", Expansion = LegendarySet.Noir, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Iron Man Noir", Expansion = LegendarySet.Noir, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Luke Cage Noir", Expansion = LegendarySet.Noir, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            // Each Noir hero's Name carries the word Noir, which keeps it distinct from the
            // earlier hero of the same base name.
            heroes.Add(new Hero { Name = "Spider-Man Noir", Expansion = LegendarySet.Noir, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });

            //X-Men
            heroes.Add(new Hero { Name = "Banshee", Expansion = LegendarySet.XMen, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Beast", Expansion = LegendarySet.XMen, StrengthHero = true, TechHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Colossus & Wolverine", Expansion = LegendarySet.XMen, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Dazzler", Expansion = LegendarySet.XMen, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Havok", Expansion = LegendarySet.XMen, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Jubilee", Expansion = LegendarySet.XMen, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Kitty Pryde", Expansion = LegendarySet.XMen, CovertHero = true, TechHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Legion", Expansion = LegendarySet.XMen, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Longshot", Expansion = LegendarySet.XMen, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Phoenix", Expansion = LegendarySet.XMen, CovertHero = true, RangedHero = true, JeanGrey = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Polaris", Expansion = LegendarySet.XMen, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Psylocke", Expansion = LegendarySet.XMen, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XMen, Female = true });
            // All thirteen X-Men heroes use LegendaryTeam.XMen.
            heroes.Add(new Hero { Name = "Storm & Gambit", Expansion = LegendarySet.XMen, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true, Male = true });

            //Spider-Man Homecoming
            heroes.Add(new Hero { Name = "Happy Hogan", Expansion = LegendarySet.Homecoming, StrengthHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "High-Tech Spider-Man", Expansion = LegendarySet.Homecoming, InstinctHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });
            heroes.Add(new Hero { Name = "Peter Parker", Expansion = LegendarySet.Homecoming, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });
            // Peter's Allies also sets both Female and Male; with Cloak & Dagger, Storm & Black
            // Panther, Storm & Gambit, Fantastic Four and Heralds of Galactus, six heroes do so.
            heroes.Add(new Hero { Name = "Peter's Allies", Expansion = LegendarySet.Homecoming, InstinctHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Female = true, Male = true });
            // Tony Stark sets only TechHero; other single-flag heroes include Korg, Siryn and
            // Strong Guy.
            heroes.Add(new Hero { Name = "Tony Stark", Expansion = LegendarySet.Homecoming, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Champions
            heroes.Add(new Hero { Name = "Gwenpool", Expansion = LegendarySet.Champions, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Champions, Female = true });
            heroes.Add(new Hero { Name = "Ms. Marvel (Champions)", Expansion = LegendarySet.Champions, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Champions, Female = true });
            heroes.Add(new Hero { Name = "Nova (Champions)", Expansion = LegendarySet.Champions, RangedHero = true, StrengthHero = true, NovaHero = true, Team = LegendaryTeam.Champions, Male = true });
            heroes.Add(new Hero { Name = "Totally Awesome Hulk", Expansion = LegendarySet.Champions, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Champions, Male = true });
            // All five Champions heroes use LegendaryTeam.Champions, and no hero outside this
            // block does.
            heroes.Add(new Hero { Name = "Viv Vision", Expansion = LegendarySet.Champions, RangedHero = true, TechHero = true, Team = LegendaryTeam.Champions, Female = true });

            //World War Hulk
            heroes.Add(new Hero { Name = "Amadeus Cho", Expansion = LegendarySet.WorldWarHulk, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Bruce Banner", Expansion = LegendarySet.WorldWarHulk, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Caiera", Expansion = LegendarySet.WorldWarHulk, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Warbound, Female = true });
            heroes.Add(new Hero { Name = "Gladiator Hulk", Expansion = LegendarySet.WorldWarHulk, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Warbound, Male = true });
            heroes.Add(new Hero { Name = "Hiroim", Expansion = LegendarySet.WorldWarHulk, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Warbound, Male = true });
            heroes.Add(new Hero { Name = "Hulkbuster Iron Man", Expansion = LegendarySet.WorldWarHulk, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Joe Fixit", Expansion = LegendarySet.WorldWarHulk, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            // Korg is one of five heroes on LegendaryTeam.Warbound: Caiera, Gladiator Hulk,
            // Hiroim, Korg and Miek.
            heroes.Add(new Hero { Name = "Korg", Expansion = LegendarySet.WorldWarHulk, StrengthHero = true, Team = LegendaryTeam.Warbound, Male = true });
            heroes.Add(new Hero { Name = "Miek", Expansion = LegendarySet.WorldWarHulk, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Warbound, Male = true });
            heroes.Add(new Hero { Name = "Namora", Expansion = LegendarySet.WorldWarHulk, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Rick Jones", Expansion = LegendarySet.WorldWarHulk, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "She-Hulk", Expansion = LegendarySet.WorldWarHulk, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            // World War Hulk adds thirteen heroes: five on LegendaryTeam.None, five on Warbound
            // and three on Avengers.
            heroes.Add(new Hero { Name = "Skaar, Son of Hulk", Expansion = LegendarySet.WorldWarHulk, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Ant-Man
            heroes.Add(new Hero { Name = "Ant-Man", Expansion = LegendarySet.AntMan, CovertHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Black Knight", Expansion = LegendarySet.AntMan, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Jocasta", Expansion = LegendarySet.AntMan, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Wasp", Expansion = LegendarySet.AntMan, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Wonder Man", Expansion = LegendarySet.AntMan, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Venom
            heroes.Add(new Hero { Name = "Agent Venom", Expansion = LegendarySet.Venom, CovertHero = true, TechHero = true, Team = LegendaryTeam.Venomverse, Male = true });
            heroes.Add(new Hero { Name = "Host Rider", Expansion = LegendarySet.Venom, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Venomverse, Male = true });
            heroes.Add(new Hero { Name = "Venom Rocket", Expansion = LegendarySet.Venom, RangedHero = true, TechHero = true, Team = LegendaryTeam.Venomverse, Male = true });
            heroes.Add(new Hero { Name = "Venompool", Expansion = LegendarySet.Venom, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Venomverse, Male = true });
            // All five Venom heroes are on LegendaryTeam.Venomverse, the only heroes with that
            // team.
            heroes.Add(new Hero { Name = "Venomized Dr. Strange", Expansion = LegendarySet.Venom, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Venomverse, Male = true });

            //Dimensions
            heroes.Add(new Hero { Name = "Howard the Duck", Expansion = LegendarySet.Dimensions, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Jessica Jones", Expansion = LegendarySet.Dimensions, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Female = true });
            heroes.Add(new Hero { Name = "Man-Thing", Expansion = LegendarySet.Dimensions, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Ms. America", Expansion = LegendarySet.Dimensions, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Squirrel Girl", Expansion = LegendarySet.Dimensions, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Female = true });

            //Revelations
            heroes.Add(new Hero { Name = "Captain Marvel (Revelations)", Expansion = LegendarySet.Revelations, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Darkhawk", Expansion = LegendarySet.Revelations, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hellcat", Expansion = LegendarySet.Revelations, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Photon", Expansion = LegendarySet.Revelations, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Quicksilver", Expansion = LegendarySet.Revelations, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Ronin", Expansion = LegendarySet.Revelations, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Scarlet Witch", Expansion = LegendarySet.Revelations, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Speed", Expansion = LegendarySet.Revelations, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Male = true });
            // Revelations adds nine heroes, all on LegendaryTeam.Avengers.
            heroes.Add(new Hero { Name = "War Machine", Expansion = LegendarySet.Revelations, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //S.H.I.E.L.D.
            heroes.Add(new Hero { Name = "Agent Phil Coulson", Expansion = LegendarySet.SHIELD, CovertHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Deathlok", Expansion = LegendarySet.SHIELD, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Maria Hill", Expansion = LegendarySet.SHIELD, CovertHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Female = true });
            heroes.Add(new Hero { Name = "Mockingbird", Expansion = LegendarySet.SHIELD, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SHIELD, Female = true });
            // All five S.H.I.E.L.D. heroes are on LegendaryTeam.SHIELD, which Core's Nick Fury and
            // two Captain America heroes also use.
            heroes.Add(new Hero { Name = "Quake", Expansion = LegendarySet.SHIELD, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.SHIELD, Female = true });

            //Heroes Of Asgard
            heroes.Add(new Hero { Name = "Beta Ray Bill", Expansion = LegendarySet.Asgard, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Lady Sif", Expansion = LegendarySet.Asgard, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Female = true });
            heroes.Add(new Hero { Name = "Thor (Heroes Of Asgard)", Expansion = LegendarySet.Asgard, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Valkyrie", Expansion = LegendarySet.Asgard, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Female = true });
            // Warriors Three is the Heroes Of Asgard entry with three class flags; the other four
            // set two each.
            heroes.Add(new Hero { Name = "Warriors Three", Expansion = LegendarySet.Asgard, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Male = true });

            //New Mutants
            heroes.Add(new Hero { Name = "Karma", Expansion = LegendarySet.NewMutants, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Magik (New Mutants)", Expansion = LegendarySet.NewMutants, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Mirage", Expansion = LegendarySet.NewMutants, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Sunspot", Expansion = LegendarySet.NewMutants, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            // All five New Mutants heroes use LegendaryTeam.XMen rather than a team of their own.
            heroes.Add(new Hero { Name = "Wolfsbane", Expansion = LegendarySet.NewMutants, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });

            //Into The Cosmos
            heroes.Add(new Hero { Name = "Adam Warlock", Expansion = LegendarySet.Cosmos, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Captain Mar-Vell", Expansion = LegendarySet.Cosmos, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Moondragon", Expansion = LegendarySet.Cosmos, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Guardians, Female = true });
            // The order of assignments in an object initializer makes no difference here, since
            // each sets a different property: NovaHero comes before the class flags on this entry
            // and after them on the other Nova entries, with the same result.
            heroes.Add(new Hero { Name = "Nova (Into The Cosmos)", Expansion = LegendarySet.Cosmos, NovaHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Phyla-Vell", Expansion = LegendarySet.Cosmos, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Female = true });
            // Into The Cosmos mixes teams: Guardians for three heroes, Avengers for two and None
            // for Nova (Into The Cosmos).
            heroes.Add(new Hero { Name = "Quasar", Expansion = LegendarySet.Cosmos, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Realm Of Kings
            heroes.Add(new Hero { Name = "Black Bolt (Realm Of Kings)", Expansion = LegendarySet.RealmOfKings, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Inhumans, Male = true });
            heroes.Add(new Hero { Name = "Crystal", Expansion = LegendarySet.RealmOfKings, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Inhumans, Female = true });
            heroes.Add(new Hero { Name = "Gorgon", Expansion = LegendarySet.RealmOfKings, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Inhumans, Male = true });
            heroes.Add(new Hero { Name = "Karnak", Expansion = LegendarySet.RealmOfKings, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Inhumans, Male = true });
            // Realm Of Kings' five heroes are all on LegendaryTeam.Inhumans, the only heroes with
            // it.
            heroes.Add(new Hero { Name = "Medusa", Expansion = LegendarySet.RealmOfKings, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Inhumans, Female = true });

            //Annihilation
            heroes.Add(new Hero { Name = "Brainstorm", Expansion = LegendarySet.Annihilation, RangedHero = true, TechHero = true, Team = LegendaryTeam.FantasticFour, Female = true });
            heroes.Add(new Hero { Name = "Fantastic Four", Expansion = LegendarySet.Annihilation, RangedHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.FantasticFour, Female = true, Male = true });
            // Heralds of Galactus is both a hero Name here and a villain group Name in the
            // Fantastic Four block of loadVillains; the two records share only the text.
            heroes.Add(new Hero { Name = "Heralds of Galactus", Expansion = LegendarySet.Annihilation, CovertHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Psi-Lord", Expansion = LegendarySet.Annihilation, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FantasticFour, Male = true });
            // Annihilation puts three heroes on FantasticFour and two, Heralds of Galactus and
            // Super-Skrull, on None.
            heroes.Add(new Hero { Name = "Super-Skrull", Expansion = LegendarySet.Annihilation, CovertHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Messiah Complex
            heroes.Add(new Hero { Name = "Layla Miller", Expansion = LegendarySet.MessiahComplex, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XFactorInvestigations, Female = true });
            heroes.Add(new Hero { Name = "M", Expansion = LegendarySet.MessiahComplex, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Female = true });
            heroes.Add(new Hero { Name = "Multiple Man", Expansion = LegendarySet.MessiahComplex, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });
            heroes.Add(new Hero { Name = "Rictor", Expansion = LegendarySet.MessiahComplex, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });
            heroes.Add(new Hero { Name = "Shatterstar", Expansion = LegendarySet.MessiahComplex, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });
            heroes.Add(new Hero { Name = "Siryn", Expansion = LegendarySet.MessiahComplex, RangedHero = true, Team = LegendaryTeam.XFactorInvestigations, Female = true });
            // Messiah Complex adds seven heroes, all on LegendaryTeam.XFactorInvestigations; Siryn
            // and Strong Guy set one class flag each.
            heroes.Add(new Hero { Name = "Strong Guy", Expansion = LegendarySet.MessiahComplex, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });

            //Doctor Strange and the Shadows of Nightmare
            heroes.Add(new Hero { Name = "Clea", Expansion = LegendarySet.DoctorStrange, CovertHero = true, RangedHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Doctor Strange (DS)", Expansion = LegendarySet.DoctorStrange, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Doctor Voodoo", Expansion = LegendarySet.DoctorStrange, CovertHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "The Ancient One", Expansion = LegendarySet.DoctorStrange, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.None, Male = true });
            // Three Doctor Strange heroes (Clea, The Ancient One and Wong) are on
            // LegendaryTeam.None, while the other two are on Avengers.
            heroes.Add(new Hero { Name = "Wong", Expansion = LegendarySet.DoctorStrange, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Marvel Studios Guardians of the Galaxy
            heroes.Add(new Hero { Name = "Drax (MGotG)", Expansion = LegendarySet.MarvelGuardians, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Gamora (MGotG)", Expansion = LegendarySet.MarvelGuardians, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Groot (MGotG)", Expansion = LegendarySet.MarvelGuardians, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Rocket (MGotG)", Expansion = LegendarySet.MarvelGuardians, RangedHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Star-Lord (MGotG)", Expansion = LegendarySet.MarvelGuardians, InstinctHero = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });

            //Black Panther
            heroes.Add(new Hero { Name = "Black Panther (BP)", Expansion = LegendarySet.BlackPanther, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.HeroesOfWakanda, Male = true });
            heroes.Add(new Hero { Name = "Okoye", Expansion = LegendarySet.BlackPanther, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfWakanda, Female = true });
            heroes.Add(new Hero { Name = "Shuri", Expansion = LegendarySet.BlackPanther, RangedHero = true, TechHero = true, Team = LegendaryTeam.HeroesOfWakanda, Female = true });
            // Storm (BP) is on LegendaryTeam.XMen, while the other four Black Panther heroes are
            // on HeroesOfWakanda, a team used only in this block.
            heroes.Add(new Hero { Name = "Storm (BP)", Expansion = LegendarySet.BlackPanther, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "White Wolf", Expansion = LegendarySet.BlackPanther, CovertHero = true, TechHero = true, Team = LegendaryTeam.HeroesOfWakanda, Male = true });

            //Black Widow
            heroes.Add(new Hero { Name = "Black Widow (BW)", Expansion = LegendarySet.BlackWidow, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Hawkeye (BW)", Expansion = LegendarySet.BlackWidow, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Red Guardian", Expansion = LegendarySet.BlackWidow, StrengthHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "White Widow", Expansion = LegendarySet.BlackWidow, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Winter Soldier (BW)", Expansion = LegendarySet.BlackWidow, CovertHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Infinity Saga
            heroes.Add(new Hero { Name = "Captain Marvel (IS)", Expansion = LegendarySet.InfinitySaga, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Nebula (IS)", Expansion = LegendarySet.InfinitySaga, CovertHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Professor Hulk", Expansion = LegendarySet.InfinitySaga, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Scarlet Witch (IS)", Expansion = LegendarySet.InfinitySaga, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            // Infinity Saga puts Nebula (IS) on Guardians and the other four heroes on Avengers.
            heroes.Add(new Hero { Name = "Vision (IS)", Expansion = LegendarySet.InfinitySaga, RangedHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Midnight Sons
            heroes.Add(new Hero { Name = "Blade (MS)", Expansion = LegendarySet.MidnightSons, CovertHero = true, InstinctHero = true, TechHero = true, BladeHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Elsa Bloodstone", Expansion = LegendarySet.MidnightSons, RangedHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Female = true });
            heroes.Add(new Hero { Name = "Ghost Rider (MS)", Expansion = LegendarySet.MidnightSons, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Morbius", Expansion = LegendarySet.MidnightSons, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            // All five Midnight Sons heroes use LegendaryTeam.MarvelKnights.
            heroes.Add(new Hero { Name = "Werewolf by Night", Expansion = LegendarySet.MidnightSons, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });

            //What If..?
            heroes.Add(new Hero { Name = "Captain Carter", Expansion = LegendarySet.WhatIf, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Multiverse, Female = true });
            heroes.Add(new Hero { Name = "Party Thor", Expansion = LegendarySet.WhatIf, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Multiverse, Male = true });
            heroes.Add(new Hero { Name = "Star-Lord T'Challa", Expansion = LegendarySet.WhatIf, CovertHero = true, TechHero = true, Team = LegendaryTeam.Multiverse, Male = true });
            heroes.Add(new Hero { Name = "Strange Supreme", Expansion = LegendarySet.WhatIf, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Multiverse, Male = true });
            // Every What If..? hero is on LegendaryTeam.Multiverse, and no other hero uses it;
            // Zombie Hunter Spidey sets three class flags.
            heroes.Add(new Hero { Name = "Zombie Hunter Spidey", Expansion = LegendarySet.WhatIf, InstinctHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Multiverse, Male = true });

            //Ant-Man and the Wasp
            heroes.Add(new Hero { Name = "Ant-Man (AW)", Expansion = LegendarySet.AntManWasp, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Cassie Lang", Expansion = LegendarySet.AntManWasp, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Hank Pym", Expansion = LegendarySet.AntManWasp, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Janet Van Dyne", Expansion = LegendarySet.AntManWasp, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            // Wasp (AW), Janet Van Dyne and the Ant-Man block's Wasp are three separate records.
            // Cassie Lang is this block's only hero on None.
            heroes.Add(new Hero { Name = "Wasp (AW)", Expansion = LegendarySet.AntManWasp, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });

            //Villains
            heroes.Add(new Hero { Name = "Bullseye", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.CrimeSyndicate, Male = true });
            // Ally is set on all fifteen Villains-block heroes and the six Fear Itself heroes, and
            // on no other hero.
            heroes.Add(new Hero { Name = "Dr. Octopus", Expansion = LegendarySet.Villains, Ally = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Electro", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Enchantress", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FoesOfAsgard, Female = true });
            heroes.Add(new Hero { Name = "Green Goblin", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Juggernaut", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Brotherhood, Male = true });
            heroes.Add(new Hero { Name = "Kingpin", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.CrimeSyndicate, Male = true });
            heroes.Add(new Hero { Name = "Kraven", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            // Loki here is an Ally hero on LegendaryTeam.FoesOfAsgard; the mastermind Loki in
            // loadMasterMinds is a separate record with the same Name.
            heroes.Add(new Hero { Name = "Loki", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Magneto", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Brotherhood, Male = true });
            heroes.Add(new Hero { Name = "Mysterio", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Mystique", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Brotherhood, Female = true });
            heroes.Add(new Hero { Name = "Sabretooth", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Brotherhood, Male = true });
            heroes.Add(new Hero { Name = "Ultron", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.CrimeSyndicate, Male = true });
            // Villains-block heroes are spread over four teams: CrimeSyndicate, SinisterSix,
            // FoesOfAsgard and Brotherhood.
            heroes.Add(new Hero { Name = "Venom", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.SinisterSix, Male = true });

            //Fear Itself
            heroes.Add(new Hero { Name = "Greithoth, Breaker of Wills", Expansion = LegendarySet.FearItself, Ally = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Kuurth, Breaker of Stone", Expansion = LegendarySet.FearItself, Ally = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Nerkkod, Breaker of Oceans", Expansion = LegendarySet.FearItself, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Nul, Breaker of Worlds", Expansion = LegendarySet.FearItself, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            // Skadi is the one Fear Itself hero on LegendaryTeam.HYDRA; the other five are on
            // FoesOfAsgard.
            heroes.Add(new Hero { Name = "Skadi", Expansion = LegendarySet.FearItself, Ally = true, CovertHero = true, RangedHero = true, Team = LegendaryTeam.HYDRA, Female = true });
            heroes.Add(new Hero { Name = "Skirn, Breaker of Men", Expansion = LegendarySet.FearItself, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Female = true });

            //Big Trouble in Little China
            heroes.Add(new Hero { Name = "Eddie Lee", Expansion = LegendarySet.BigTrouble, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Egg Shen", Expansion = LegendarySet.BigTrouble, CovertHero = true, RangedHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Gracie Law", Expansion = LegendarySet.BigTrouble, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Jack Burton", Expansion = LegendarySet.BigTrouble, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Margo", Expansion = LegendarySet.BigTrouble, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Miao Yin", Expansion = LegendarySet.BigTrouble, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            // All seven Big Trouble in Little China heroes use LegendaryTeam.None.
            heroes.Add(new Hero { Name = "Wang Chi", Expansion = LegendarySet.BigTrouble, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Buffy
            heroes.Add(new Hero { Name = "Angel (Buffy)", Expansion = LegendarySet.Buffy, CanBeDamned = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Supernatural, Male = true });
            heroes.Add(new Hero { Name = "Anya", Expansion = LegendarySet.Buffy, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Supernatural, Female = true });
            heroes.Add(new Hero { Name = "Buffy", Expansion = LegendarySet.Buffy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Slayers, Female = true });
            heroes.Add(new Hero { Name = "Cordelia", Expansion = LegendarySet.Buffy, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            heroes.Add(new Hero { Name = "Dawn", Expansion = LegendarySet.Buffy, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            // CanBeDamned is set on four Buffy heroes, Angel (Buffy), Faith, Spike and Willow, and
            // on no other hero.
            heroes.Add(new Hero { Name = "Faith", Expansion = LegendarySet.Buffy, CanBeDamned = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Slayers, Female = true });
            heroes.Add(new Hero { Name = "Giles", Expansion = LegendarySet.Buffy, RangedHero = true, TechHero = true, Team = LegendaryTeam.Watchers, Male = true });
            heroes.Add(new Hero { Name = "Oz", Expansion = LegendarySet.Buffy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Supernatural, Male = true });
            heroes.Add(new Hero { Name = "Riley", Expansion = LegendarySet.Buffy, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Initiative, Male = true });
            heroes.Add(new Hero { Name = "Spike", Expansion = LegendarySet.Buffy, CanBeDamned = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Supernatural, Male = true });
            heroes.Add(new Hero { Name = "Tara", Expansion = LegendarySet.Buffy, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            heroes.Add(new Hero { Name = "Wesley", Expansion = LegendarySet.Buffy, CovertHero = true, TechHero = true, Team = LegendaryTeam.Watchers, Male = true });
            heroes.Add(new Hero { Name = "Willow", Expansion = LegendarySet.Buffy, CanBeDamned = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            // The fourteen Buffy heroes use five teams: Supernatural, Slayers, Scoobies, Watchers
            // and Initiative.
            heroes.Add(new Hero { Name = "Xander", Expansion = LegendarySet.Buffy, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Scoobies, Male = true });

            //James Bond
            heroes.Add(new Hero { Name = "Felix Leiter", Expansion = LegendarySet.Bond, RangedHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Honey Ryder", Expansion = LegendarySet.Bond, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            // JamesBond is set on every hero whose Name starts with James Bond, seven in all
            // across the three Bond blocks, and on no other.
            heroes.Add(new Hero { Name = "James Bond (Casino Royale)", Expansion = LegendarySet.Bond, JamesBond = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (Dr. No)", Expansion = LegendarySet.Bond, JamesBond = true, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (GoldenEye)", Expansion = LegendarySet.Bond, JamesBond = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (Goldfinger)", Expansion = LegendarySet.Bond, JamesBond = true, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Natalya Simonova", Expansion = LegendarySet.Bond, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Pussy Galore", Expansion = LegendarySet.Bond, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Q", Expansion = LegendarySet.Bond, TechHero = true, Team = LegendaryTeam.None, Male = true });
            // Every hero in the three Bond blocks uses LegendaryTeam.None.
            heroes.Add(new Hero { Name = "Vesper Lynd", Expansion = LegendarySet.Bond, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });

            //James Bond Expansion
            heroes.Add(new Hero { Name = "James Bond (Live and Let Die)", Expansion = LegendarySet.BondExpansion, JamesBond = true, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (On Her Majesty's Secret Service)", Expansion = LegendarySet.BondExpansion, JamesBond = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Solitaire", Expansion = LegendarySet.BondExpansion, CovertHero = true, RangedHero = true, Team = LegendaryTeam.None, Female = true });
            // James Bond Expansion adds four heroes, two of them James Bond entries.
            heroes.Add(new Hero { Name = "Tracy di Vicenzo", Expansion = LegendarySet.BondExpansion, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });

            //The Spy Who Loved Me
            heroes.Add(new Hero { Name = "Anya Amasova", Expansion = LegendarySet.BondSpyWhoLovedMe, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            // This is the last Add, so the team list built next sees every hero; a hero added
            // after the team line would be left out of it.
            heroes.Add(new Hero { Name = "James Bond (The Spy Who Loved Me)", Expansion = LegendarySet.BondSpyWhoLovedMe, JamesBond = true, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Male = true });

            // The team pick lists offer every team a hero carries, so they follow the heroes.
            HeroicTeams = heroes.Select(h => h.Team.Name).Where(t => !string.IsNullOrEmpty(t)).Distinct().OrderBy(t => t).ToList();
        }

        //Loads Schemes and Plots
        private void loadSchemes()
        {
            // A new list first, so a repeat call does not double the schemes. Unlike the other
            // loaders, entries are built with parameterless constructors and no initializer, so
            // whatever data a scheme carries is set by its own type, not here.
            schemes = [];
            //Core
            schemes.Add(new SchemeBankRobbery());
            // Each call constructs new objects, so a scheme changed through one repository is a
            // different object from the one in another repository.
            schemes.Add(new SchemeCivilWar());
            schemes.Add(new SchemeCosmicCube());
            schemes.Add(new SchemeDarkPortal());
            schemes.Add(new SchemeKillbots());
            schemes.Add(new SchemeLegacyVirus());
            schemes.Add(new SchemePrisonBreakout());
            // Core adds eight schemes. The blocks follow the same expansion order as
            // loadMasterMinds, minus Dimensions, which adds no schemes here.
            schemes.Add(new SchemeSkrullInvasion());

            //Dark City
            schemes.Add(new SchemeBabyHope());
            schemes.Add(new SchemeCrimeWave());
            schemes.Add(new SchemeEarthquake());
            schemes.Add(new SchemeHeliCarrier());
            schemes.Add(new SchemePlutonium());
            schemes.Add(new SchemeSaveHumanity());
            schemes.Add(new SchemeTransformCitizens());
            schemes.Add(new SchemeXcutionersSong());

            //Fantastic Four
            schemes.Add(new SchemeCosmicRays());
            schemes.Add(new SchemeFloodThePlanet());
            schemes.Add(new SchemeInvincibleForceField());
            schemes.Add(new SchemeNegativeZone());

            //Paint the Town Red
            schemes.Add(new SchemeCloneSaga());
            schemes.Add(new SchemeDailyBugle());
            schemes.Add(new SchemeSpiderDNA());
            schemes.Add(new SchemeWebOfLies());

            //Guardians Of The Galaxy
            schemes.Add(new SchemeForgeInfinityGauntlet());
            schemes.Add(new SchemeIntergalacticNegaBomb());
            schemes.Add(new SchemeKreeSkrullWar());
            schemes.Add(new SchemeUniteShards());

            //Secret Wars Vol 1
            schemes.Add(new SchemeBuildArmy());
            schemes.Add(new SchemeCorruptNextGeneration());
            schemes.Add(new SchemeCrushThem());
            schemes.Add(new SchemeDarkAlliance());
            schemes.Add(new SchemeFragmentedRealities());
            schemes.Add(new SchemeMasterOfTyrants());
            schemes.Add(new SchemePanDimensionalPlague());
            schemes.Add(new SchemeSmashDimensions());

            //Secret Wars Vol 2
            schemes.Add(new SchemeDeadlansHordes());
            schemes.Add(new SchemeEnthroneBarons());
            schemes.Add(new SchemeFountainOfEternalLife());
            schemes.Add(new SchemeGodEmperorOfBattleworld());
            schemes.Add(new SchemeMarkOfKhonshu());
            schemes.Add(new SchemeMasterMyteriesOfKungFu());
            schemes.Add(new SchemeSecretWars());
            schemes.Add(new SchemeSinisterAmbitions());

            //Captain America
            schemes.Add(new SchemeBrainwashMilitary());
            schemes.Add(new SchemeChangeWWII());
            schemes.Add(new SchemeSlayHeroesAncestors());
            schemes.Add(new SchemeUnbreakableEnigmaCode());

            //Civil War
            schemes.Add(new SchemeAvengersVsXMen());
            schemes.Add(new SchemeDarkReignOfHammer());
            schemes.Add(new SchemeEpicCivilWar());
            schemes.Add(new SchemeImprisonUnregistered());
            schemes.Add(new SchemeNitro());
            schemes.Add(new SchemePredictFutureCrime());
            schemes.Add(new SchemeRevealHeroesIdentity());
            schemes.Add(new SchemeSplitByCivilWar());

            //Deadpool
            schemes.Add(new SchemeChimichanga());
            schemes.Add(new SchemeDeadpoolKills());
            schemes.Add(new SchemeDeadpoolScheme());
            schemes.Add(new SchemeHateDeadpool());

            //Noir
            schemes.Add(new SchemeFiveFamiliesOfCrime());
            schemes.Add(new SchemeHiddenHeartOfDarkness());
            schemes.Add(new SchemeSilenceTheWitnesses());
            schemes.Add(new SchemeSplitPersonalityKiller());

            //X-Men
            schemes.Add(new SchemeAlienBroodEncounters());
            schemes.Add(new SchemeAntiMutantHatred());
            schemes.Add(new SchemeDangerRoomGoesBerserk());
            schemes.Add(new SchemeDarkPhoenixSaga());
            schemes.Add(new SchemeHorrorOfHorrors());
            schemes.Add(new SchemeMutantHuntingSentinels());
            schemes.Add(new SchemeNuclearArmageddon());
            schemes.Add(new SchemeTelevisedDeathtraps());

            //Spider-Man Homecoming
            schemes.Add(new SchemeDistractTheHero());
            schemes.Add(new SchemeFerryDisaster());
            schemes.Add(new SchemeScavengeAlienWeaponry());
            schemes.Add(new SchemeWashingtonMonument());

            //Champions
            schemes.Add(new SchemeClashMonstersUnleashed());
            schemes.Add(new SchemeDivideAndConquer());
            schemes.Add(new SchemeHypnotizeEveryHuman());
            schemes.Add(new SchemeStealAllOxygenOnEarth());

            //World War Hulk
            schemes.Add(new SchemeBreakPlanetAsunder());
            schemes.Add(new SchemeCytoplasmSpikeInvasion());
            schemes.Add(new SchemeFallOfTheHulks());
            schemes.Add(new SchemeGladiatorPitsOfSakaar());
            schemes.Add(new SchemeMutatingGammaRays());
            schemes.Add(new SchemeShootHulkIntoSpace());
            schemes.Add(new SchemeSubjugateWithObedienceDisks());
            schemes.Add(new SchemeWorldWarHulk());

            //Phase 1
            schemes.Add(new SchemeAsgardUnderSiege());
            schemes.Add(new SchemeDestroyCities());
            schemes.Add(new SchemeEnslaveMindsWithScepter());
            schemes.Add(new SchemeInvadeAsgard());
            schemes.Add(new SchemePalladiumPoisoning());
            // Phase 1 adds six schemes, the only block with that count.
            schemes.Add(new SchemeReplaceWithHydra());

            //Ant-Man
            schemes.Add(new SchemeAgeOfUltron());
            schemes.Add(new SchemePullEarthIntoMedievalTimes());
            schemes.Add(new SchemeTransformIntoGiantAnts());
            schemes.Add(new SchemeTrapHeroesInMicroverse());

            //Venom
            schemes.Add(new SchemeInvasionVenomSymbiotes());
            schemes.Add(new SchemeMaximumCarnage());
            schemes.Add(new SchemeParalyzingVenom());
            schemes.Add(new SchemeSymbioticAbsorption());

            //Revelations
            schemes.Add(new SchemeEarthquakeDrainsOcean());
            schemes.Add(new SchemeHouseOfM());
            schemes.Add(new SchemeHydraCorruption());
            schemes.Add(new SchemeKorvacSaga());

            //S.H.I.E.L.D.
            schemes.Add(new SchemeHailHydra());
            schemes.Add(new SchemeHydraHelicarriers());
            schemes.Add(new SchemeSecretEmpireOfBetrayal());
            schemes.Add(new SchemeShieldVsHydra());

            //Heroes Of Asgard
            schemes.Add(new SchemeAsgardianTest());
            schemes.Add(new SchemeRagnarok());
            schemes.Add(new SchemeSvartalfheim());
            schemes.Add(new SchemeWarOfTheFrostGiants());

            //New Mutants
            schemes.Add(new SchemeCrashMoon());
            schemes.Add(new SchemeDemonBearSaga());
            schemes.Add(new SchemeSuperhumanBaseball());
            schemes.Add(new SchemeTrappedAsylum());

            //Into The Cosmos
            schemes.Add(new SchemeAnnihilationConquest());
            schemes.Add(new SchemeContestOfChampions());
            schemes.Add(new SchemeDestroyNovaCorps());
            schemes.Add(new SchemeTurnAdamWarlock());

            //Realm Of Kings
            schemes.Add(new SchemeDevolveWithXerogen());
            schemes.Add(new SchemeRuinWedding());
            schemes.Add(new SchemeTornadoOfTerrigen());
            schemes.Add(new SchemeWarOfKings());

            //Annihilation
            schemes.Add(new SchemeBreachParallelDimensions());
            schemes.Add(new SchemeHumanityOnTrial());
            schemes.Add(new SchemePulseWavesFromNegativeZone());
            schemes.Add(new SchemeSneakAttackHeroesHomes());

            //Messiah Complex
            schemes.Add(new SchemeDrainMutantPowersTo());
            schemes.Add(new SchemeHackCerebroServersTo());
            schemes.Add(new SchemeRaidGeneBanksTo());
            // All four Messiah Complex scheme types go into this list, while the three unveiled
            // schemes of the same set go to their own list in loadUnveiledSchemes.
            schemes.Add(new SchemeHireSingularityInvestigationsTo());

            //Doctor Strange and the Shadows of Nightmare
            schemes.Add(new SchemeClaimSoulsForDemons());
            schemes.Add(new SchemeCursedPagesDarkholdTome());
            schemes.Add(new SchemeDuelsScienceMagic());
            schemes.Add(new SchemeWarDreamDimension());

            //Marvel Studios Guardians of the Galaxy
            schemes.Add(new SchemeAbiliskSpaceMonster());
            schemes.Add(new SchemeAwesomeMixTape());
            schemes.Add(new SchemeInescapableSpacePrison());
            schemes.Add(new SchemeProvokeWarFleet());

            //Black Panther
            schemes.Add(new SchemePlunderVibranium());
            schemes.Add(new SchemePoisonLakesWithNanites());
            schemes.Add(new SchemeProvokeClashOfNations());
            schemes.Add(new SchemeSeizeWakandaThrone());

            //Black Widow
            schemes.Add(new SchemeCorruptSpyAgencies());
            schemes.Add(new SchemeFrameHeroesMurder());
            schemes.Add(new SchemeSniperRifleAssassins());
            schemes.Add(new SchemeTrainBlackWidows());

            //Infinity Saga
            schemes.Add(new SchemeHalveLife());
            schemes.Add(new SchemeSoulStone());
            schemes.Add(new SchemeTimeHeist());
            schemes.Add(new SchemeWarpRealityTVShow());

            //Midnight Sons
            schemes.Add(new SchemeMidnightMassacre());
            schemes.Add(new SchemeSireVampires());
            schemes.Add(new SchemeSummonChthon());
            schemes.Add(new SchemeWageAtBlackJack());

            //What If..?
            schemes.Add(new SchemeBreachRealities());
            schemes.Add(new SchemeInterstellarZoo());
            schemes.Add(new SchemeMarvelZombies());
            schemes.Add(new SchemeTrashEarth());

            //Ant-Man and the Wasp
            schemes.Add(new SchemeAuctionShrinkTech());
            schemes.Add(new SchemeEscapeImprisoningDimension());
            schemes.Add(new SchemeSafeguardDarkSecrets());
            schemes.Add(new SchemeSiphonEnergyFromQuantumRealm());

            //Villains
            schemes.Add(new PlotCageVillains());
            // From the Villains block on, Plot types go into the same list as the Scheme types, so
            // the list's element type must be one both kinds convert to; this file keeps no
            // separate plot list.
            schemes.Add(new PlotCrownThor());
            schemes.Add(new PlotCrushHYDRA());
            schemes.Add(new PlotGraduationXAcademy());
            schemes.Add(new PlotInfiltrateLair());
            schemes.Add(new PlotMegavaultPrison());
            schemes.Add(new PlotResurrectHeroes());
            schemes.Add(new PlotWarMachineArmor());

            //Fear Itself
            schemes.Add(new PlotFearItself());
            schemes.Add(new PlotLastStandAvengersTower());
            // Fear Itself adds three plots, the last Plot entries; the blocks after it return to
            // Scheme types.
            schemes.Add(new PlotTheTraitor());

            //Big Trouble in Little China
            schemes.Add(new SchemeAssassination());
            schemes.Add(new SchemeCorruptTrueHeroes());
            schemes.Add(new SchemeDestroyChinatownsDreams());
            schemes.Add(new SchemeEnforceVillainousHierarchy());
            schemes.Add(new SchemeFillTheHell());
            schemes.Add(new SchemeFloodChinatownInMediocrity());
            schemes.Add(new SchemeForgeCrimeSyndicate());
            schemes.Add(new SchemeKillUncleChu());
            schemes.Add(new SchemeOneAndSamePerson());
            schemes.Add(new SchemeOpenTheHellGates());
            schemes.Add(new SchemeRampageForSacrifices());
            // Big Trouble in Little China adds twelve schemes, the most of any block.
            schemes.Add(new SchemeRuinSanFran());

            //Buffy
            schemes.Add(new SchemeConvertToEvil());
            schemes.Add(new SchemeDarknessFalls());
            schemes.Add(new SchemeEpicStruggle());
            schemes.Add(new SchemeHellmouthOpening());
            schemes.Add(new SchemeRoadToDamnation());
            schemes.Add(new SchemeSummonUberVamps());
            schemes.Add(new SchemeTwilightTerror());
            schemes.Add(new SchemeVileAgenda());

            //James Bond
            schemes.Add(new SchemeBuildIslandLair());
            schemes.Add(new SchemeCasinoRoyale());
            schemes.Add(new SchemeDuelToTheDeath());
            schemes.Add(new SchemeFakeOwnDeath());
            schemes.Add(new SchemeFinancialMeltdown());
            schemes.Add(new SchemeOperationGrandSlam());
            schemes.Add(new SchemeSellingSecrets());
            schemes.Add(new SchemeSmugglingRing());

            //James Bond Expansion
            schemes.Add(new SchemeAngelsOfDeath());
            schemes.Add(new SchemeEscapeCustody());
            schemes.Add(new SchemeExpandDrugEmpire());
            schemes.Add(new SchemeOmegaVirus());

            //The Spy Who Loved Me
            schemes.Add(new SchemeCreateWorldBeneathSea());
            // The Spy Who Loved Me adds two schemes, the fewest of any block.
            schemes.Add(new SchemeInciteNuclearWar());
        }

        //Loads the Unveiled Schemes that Veiled Schemes reveal
        private void loadUnveiledSchemes()
        {
            // A fresh list on each call. These entries set only Name and Expansion, and every Name
            // begins with three periods that are part of the stored value.
            unveiledSchemes = [];
            //Messiah Complex
            unveiledSchemes.Add(new UnveiledScheme { Name = "...Open Rifts To Future Timelines", Expansion = LegendarySet.MessiahComplex });
            unveiledSchemes.Add(new UnveiledScheme { Name = "...Reveal The Heroes' Evil Clones", Expansion = LegendarySet.MessiahComplex });
            // All three entries belong to Messiah Complex, the set whose four schemes loadSchemes
            // adds.
            unveiledSchemes.Add(new UnveiledScheme { Name = "...Unleash An Anti-Mutant Bioweapon", Expansion = LegendarySet.MessiahComplex });
        }

        //Loads Mission Groups
        private void loadMissions()
        {
            // Missions is reset the same way as the other collections. All six entries come from
            // the three Bond sets: four from James Bond and one each from the two smaller sets.
            Missions = [];
            //James Bond
            Missions.Add(new Mission { Name = "A Duel To The Death", Expansion = LegendarySet.Bond });
            Missions.Add(new Mission { Name = "Casino Royale Tournament", Expansion = LegendarySet.Bond });
            Missions.Add(new Mission { Name = "Operation: Grand Slam", Expansion = LegendarySet.Bond });
            Missions.Add(new Mission { Name = "Worldwide Financial Meltdown", Expansion = LegendarySet.Bond });

            //James Bond Expansion
            Missions.Add(new Mission { Name = "Expand Drug Empire", Expansion = LegendarySet.BondExpansion });

            //The Spy Who Loved Me
            Missions.Add(new Mission { Name = "Incite Nuclear War", Expansion = LegendarySet.BondSpyWhoLovedMe });
        }

        //Loads Game Boards
        private void loadBoards()
        {
            // Boards is rebuilt on each call with six boards, one per listed set. Only Helicarrier
            // and Lair set a flag, so the other four differ only in Name and Expansion.
            Boards = [];
            Boards.Add(new GameBoard { Name = "Standard", Expansion = LegendarySet.Core });
            // Helicarrier belongs to the S.H.I.E.L.D. set and Lair below to Villains; each board
            // sets only its own flag.
            Boards.Add(new GameBoard { Name = "Helicarrier", Expansion = LegendarySet.SHIELD, Helicarrier = true });
            Boards.Add(new GameBoard { Name = "Lair", Expansion = LegendarySet.Villains, Lair = true });
            Boards.Add(new GameBoard { Name = "Chinatown", Expansion = LegendarySet.BigTrouble });
            Boards.Add(new GameBoard { Name = "Sunnydale", Expansion = LegendarySet.Buffy });
            Boards.Add(new GameBoard { Name = "Q Branch", Expansion = LegendarySet.Bond });
        }
    }
}
