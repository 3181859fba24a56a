/*
 * Window that plays one of its countdown views, chosen by type id, after hiding the others. An
 * OnGUI button replays it using the test fields.
 */
using UnityEngine;

public class CountDownWin : WindowModel
{
  
    public CountDownView[] countDownViews;
    
    [ContextMenu("Init Views")]
    private void InitViews()
    {
        countDownViews = GetComponentsInChildren<CountDownView>(true);
    }

    public int testCountDown;

    public int testTypeId;

    private CountDownView GetCountDownView(int typeId)
    {
        // Out-of-range ids are clamped: with three views, 5 picks index 2 and -1 picks index 0.
        typeId = Mathf.Clamp(typeId, 0, countDownViews.Length - 1);
        return countDownViews[typeId];
    }

    private void OnOpen()
    {
        if (countDownViews == null)
            return;

        var countDown = intent.GetInt("count_down", 10);
        var typeId = intent.GetInt("type_id");
        PlayCountDown(countDown, typeId);
    }

    private void PlayCountDown(int countDown, int typeId)
    {
        //hide all
        for (int i = 0; i < countDownViews.Length; i++)
        {
            // Every view is hidden first, so only the chosen one is left to show itself.
            SetGameObjectState(countDownViews[i], false);
        }

        var viewModel = GetCountDownView(typeId);
        if (viewModel != null)
        {
            viewModel.PlayCountDown(countDown);
        }
    }

    void OnGUI()
    {
        GUILayout.BeginArea(new Rect(500,500,200,100));
        if (GUILayout.Button("PlayCountDown"))
        {
            PlayCountDown(testCountDown, testTypeId);
        }
        GUILayout.EndArea();
    }
}
