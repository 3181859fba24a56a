/*
 * List entry that labels a career definition as career_sex (career 2, sex 1 gives 2_1) and sends
 * it to TestEquip_veldelio.ChangeCareer on click.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestCareerUIViewModel : UIViewModelBase {
    public Text text;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ActorCareerDef acd = this.datumAs<ActorCareerDef>();
        text.text = acd.career + "_" + acd.sex;
    }

    public void OnBtnClick()
    {
        TestEquip_veldelio.ChangeCareer(this.datumAs<ActorCareerDef>());
    }
}
