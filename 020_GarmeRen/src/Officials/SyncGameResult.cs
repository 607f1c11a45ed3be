namespace GarmeRen.Officials
{
    public enum SyncGameResult
    {
        /// <summary>
        /// None is 0 and the default result.
        /// </summary>
        None,
        PurgedLocalTeamScoreAndAdded
    }
}
