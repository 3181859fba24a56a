/*
 * Resolves goto ids to GotoModel instances through SetService and runs them; Execute does nothing
 * when no model is returned.
 */
using UnityEngine;

public class GotoService : Singleton<GotoService>
{
    public GotoModel GetGotoModelById(int gotoId)
    {
        return SetService.FindElseCreateGotoModel(gotoId, gotoId);
    }
    public static void Execute(int gotoId)
    {
        GotoModel m = instance.GetGotoModelById(gotoId);
        if (m != null)
        {
            m.Excute();
        }
    }
}
