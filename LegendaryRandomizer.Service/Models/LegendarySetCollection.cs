namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// The expansion sets of Legendary cards that the user wants to include
    /// </summary>
    public class LegendarySetCollection
    {
        /// <summary>
        /// The base set of Legendary cards
        /// </summary>
        public bool Core = true;

        /// <summary>
        /// The Dark City expansion set of Legendary cards
        /// </summary>
        public bool DarkCity = true;

        /// <summary>
        /// The Fantastic Four expansion set of Legendary cards
        /// </summary>
        public bool FantasticFour = true;

        /// <summary>
        /// The Paint The Town Red expansion set of Legendary cards
        /// </summary>
        public bool PaintTheTownRed = true;

        /// <summary>
        /// The Guardians Of The Galaxy vol 1 expansion set of Legendary cards
        /// </summary>
        public bool GuardiansOfTheGalaxy = true;

        /// <summary>
        /// The Secret Wars vol 1 expansion set of Legendary cards
        /// </summary>
        public bool SecretWarsVol1 = true;

        /// <summary>
        /// The Secret Warse vol 2 expansion set of Legendary cards
        /// </summary>
        public bool SecretWarsVol2 = true;

        /// <summary>
        /// The Captain America expansion set of Legendary cards
        /// </summary>
        public bool CaptainAmerica = true;

        /// <summary>
        /// The Civil War expansion set of Legendary cards
        /// </summary>
        public bool CivilWar = true;

        /// <summary>
        /// The Deadpool expansion set of Legendary cards
        /// </summary>
        public bool Deadpool = true;

        /// <summary>
        /// The Noir expansion set of Legendary cards
        /// </summary>
        public bool Noir = true;

        /// <summary>
        /// The X-Men expansion set of Legendary cards
        /// </summary>
        public bool XMen = true;

        /// <summary>
        /// The Homecoming expansion set of Legendary cards
        /// </summary>
        public bool Homecoming = true;

        /// <summary>
        /// The Champions expansion set of Legendary cards
        /// </summary>
        public bool Champions = true;

        /// <summary>
        /// The World War Hulk expansion set of Legendary cards
        /// </summary>
        public bool WorldWarHulk = true;


        /// <summary>
        /// The Phase 1 expansion set of Legendary cards
        /// </summary>
        public bool Phase1 = true;

        /// <summary>
        /// The Ant-Man expansion set of Legendary cards
        /// </summary>
        public bool AntMan = true;

        /// <summary>
        /// The Villains expansion set of Legendary cards
        /// </summary>
        public bool VillainsSet = true;

        /// <summary>
        /// The Fear Itself expansion set of Legendary cards
        /// </summary>
        public bool FearItselfSet = true;

        /// <summary>
        /// The Big Trouble expansion set of Legendary cards
        /// </summary>
        public bool BigTrouble = true;

        /// <summary>
        /// The Buffy the Vampire Slayer expansion set of Legendary cards
        /// </summary>
        public bool Buffy = true;

        /// <summary>
        /// The Custom Set expansion set of Legendary cards
        /// </summary>
        public bool CustomSet = true;
    }
}
