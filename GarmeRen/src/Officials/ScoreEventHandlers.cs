/*
 * Event argument types for score events: one carries an existing point id, the other a score type,
 * team, optional period and an async callback.
 */
using System;
using System.Threading.Tasks;

namespace GarmeRen.Officials
{
    public class ExistingScoreEventArgs : EventArgs
    {
        public int PointId { get; }

        public ExistingScoreEventArgs(int pointId)
        {
            PointId = pointId;
        }
    }
    
    public class ScoreEventArgs : EventArgs
    {
        public string ScoreType { get; }
        
        /// <summary>
        /// Unlike ScoreType, TeamId stays settable after construction.
        /// </summary>
        public int TeamId { get; set; }
        public int Period { get; }
        
        public Func<Task> CallBackAsync { get; set; }

        /// <summary>
        /// Period stays 0 when built with this constructor.
        /// </summary>
        public ScoreEventArgs(string scoreType, int teamId)
        {
            ScoreType = scoreType;
            TeamId = teamId;
        }

        public ScoreEventArgs(string scoreType, int teamId, int period)
        {
            ScoreType = scoreType;
            TeamId = teamId;
            Period = period;
            
        }
    }
}
