/// <summary>
/// Shows one embattle slot: Awake loads the pet item prefab and mounts a PetItem under petWidget,
/// and DoUpdateView fills name, level and total score from the PlayerPetModel datum. A null datum
/// leaves the labels unchanged and swaps havePet for noPet, so the empty-slot art replaces the pet
/// view.
/// </summary>
public class PetEmbattleWin_Item : FragmentModel {
    public UnityEngine.GameObject havePet;
    public UnityEngine.GameObject noPet;
    public LabelModel nameLab;
    public UIWidget petWidget;
    public LabelModel lvLab;
    public LabelModel battleScoreLab;
    PetItem petItem;

    protected override void Awake()
    {
        base.Awake();
        UnityEngine.GameObject go = UILoadPrefabService.LoadPetItem();
        if (go != null)
        {
            petItem = UIService.AddObject<PetItem>(petWidget.gameObject, go);
        }
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerPetModel mode = datum as PlayerPetModel;
        if (mode != null)
        {
            SetLabelData(nameLab, mode.PetName);
            SetViewDatum(petItem, mode);
            SetLabelData(lvLab, new System.Collections.Generic.List<object> { mode.level });
            SetLabelData(battleScoreLab, new System.Collections.Generic.List<object> { mode.PetTotalScore });
        }
        SetGameObjectState(havePet, mode != null);
        SetGameObjectState(noPet, mode == null);
    }
}
