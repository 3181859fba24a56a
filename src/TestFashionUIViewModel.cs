/*
 * Fashion list entry: Awake connects the entry's Button to ChangeFashion, which sends fm, assigned
 * by GetFashions, to TestEquip_veldelio.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestFashionUIViewModel : UIViewModelBase {

    [HideInInspector]
    public FashionModel fm;

    public Text text;

    protected override void Awake()
    {
        base.Awake();
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(ChangeFashion);
    }

    public void ChangeFashion()
    {
        TestEquip_veldelio.ChangeFashion(fm);
    }
}
