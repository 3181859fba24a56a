namespace GameMain
{
    /// <summary>
    /// Game-wide definitions.
    /// </summary>
    public class Globefine
    {
        /// <summary>
        /// Playing methods of a map (MapModelBase.playingMethodId), as the map sheet gives them;
        /// the same numbering as PlayingMethodModel.PlayingMethodType.
        /// </summary>
        public enum MethodID
        {
            /// <summary>
            /// Battle maps, where players fight each other.
            /// </summary>
            PKMETHOD = 5,
            QUESTION_METHOD = 7,
            FIGHTDEATH_METHOD = 8,
        }
    }
}
