/*
 * When a round is picked in a DevExpress combo box, this code builds a SQL query for that round's
 * assignment rows and runs it on a background task. It then copies position and display names from
 * the result onto matching entries of Items on the main thread. The query text comes from
 * BuildRoundPacketSql and is passed to _postings.RunQueryAsync, which maps the rows to SubRowDto.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.Maui.Editors;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreNetballGamePage : ContentPage
    {
        /// <summary>
        /// Returns one SELECT with the round id and the active flag spliced into the WHERE clause
        /// as quoted literals; active true gives 'Y', false gives 'N'.
        /// </summary>
        private String BuildRoundPacketSql(long roundId, Boolean active)
        {
            // Position title-cases the sub-position name, so "CENTRE" becomes "Centre", and a
            // matching event row with a change time turns it into "Centre suba"; names come from
            // people first and fall back to app_user.
            return @"SELECT DISTINCT
	ma.id as MatchId,
    ass.assignment_id AS AssignmentId,
    CASE
    WHEN ma.round IS NULL THEN u.display_name
    ELSE NULL
    END AS RoundName,
    ASS2.sub_position_id as PositionId,
    
    ASS1.initial_menu_user_id AS InitialMenuUserId,
    
    COALESCE(pp.full_name, u.display_name) AS InitialMenu,
    
     CASE
        WHEN ev.change_time IS NULL
         THEN UPPER(SUBSTR(s.sub_position_name, 1, 1)) || LOWER(SUBSTR(s.sub_position_name, 2))
         ELSE
         UPPER(SUBSTR(s.sub_position_name, 1, 1)) || LOWER(SUBSTR(s.sub_position_name, 2)) || ' suba'
    END AS Position,
    COALESCE(pp1.full_name, u1.display_name) AS ActiveDisplay,
    COALESCE(pp2.full_name, u2.display_name) AS NextDisplay,
    t1.nominated_team AS HomeTeam,
    t2.nominated_team AS AwayTeam,
    ev.change_time as Subbed

FROM assignment ass
JOIN app_user u ON ass.authorised_matches = u.user_id

/* Join to assignment_sub_positions */
JOIN assignment_sub_positions ASS2
       ON ASS2.assignment_id = ass.assignment_id

/* Join to sub_positions */
JOIN sub_position s
      ON s.sub_position_id = ASS2.sub_position_id

JOIN match ma ON ma.authorised_matches = ass.authorised_matches

JOIN round r ON ma.round = r.round_id

/* Join teams */
JOIN team t1 ON ma.settling_home = t1.team_mgr
JOIN team t2 ON ma.settling_away = t2.team_mgr

/* Join ASS to pull back all data set at appointment */
join assignment_sub_positions ASS1
	on ASS1.assignment_id = ass.assignment_id

/* Optional people */
LEFT JOIN people pp ON pp.user_id = ASS1.initial_menu_user_id
LEFT JOIN people pp1 ON pp1.user_id = ASS1.active_display_user_id
LEFT JOIN people pp2 ON pp2.user_id = ASS1.next_display_user_id

/* Optional users */
LEFT JOIN app_user u1 ON u1.user_id = ASS1.active_display_user_id
LEFT JOIN app_user u2 ON u2.user_id = ASS1.next_display_user_id

/* Optional events */
LEFT JOIN event ev
       ON ev.assignment_id = ass.assignment_id
      AND ev.active_confirm_id = u.user_id

WHERE r.round_id = '" + roundId + @"'
  AND ma.active_flag = '" + (active ? "Y" : "N") + @"'";
        }

        private void OnRoundNameChanged_2(object? sender, PropertyChangedEventArgs e)
        {
            // Only reacts to "Item" property changes raised by a DXComboBox; other senders or
            // property names do nothing.
            if (e.PropertyName == "Item" && sender is DXComboBox cbo)
            {
                try
                {
                    // The selection must be a RoundDto, otherwise no query is started.
                    if (cbo.SelectedItem is RoundDto round)
                    {
                        // The query runs off the UI thread and the task is not awaited, so the
                        // handler returns at once.
                        _ = Task.Run(async () =>
                        {
                            var query = BuildRoundPacketSql(round.RoundId, true);

                            var res = await _postings.RunQueryAsync<SubRowDto>(query).ConfigureAwait(false);

                            // Items is only touched on the main thread, after the query result
                            // arrives.
                            MainThread.BeginInvokeOnMainThread(() =>
                            {
                                // BeginInit and EndInit bracket the batch of edits, and the
                                // finally block makes EndInit run even if an update throws.
                                Items.BeginInit();
                                try
                                {
                                    if (res != null && res.Rows != null)
                                    {
                                        foreach (var r in res.Rows)
                                        {
                                            // Every item with the row's AssignmentId is updated,
                                            // and rows with no matching item are ignored.
                                            foreach (var b in Items)
                                                if (r.AssignmentId == b.AssignmentId)
                                                {
                                                    b.Position = r.Position;
                                                    b.ActiveDisplay = r.ActiveDisplay;
                                                    b.NextDisplay = r.NextDisplay; 
                                                }
                                        }
                                    }
                                    else
                                    {
                                        // A null result or null Rows empties Items instead of
                                        // leaving the old values.
                                        Items.Clear();
                                    }
                                }
                                finally
                                {
                                    Items.EndInit();
                                }
                            });
                        });
                    }
                }
                catch
                {
                }
            }
        }
    }
}
