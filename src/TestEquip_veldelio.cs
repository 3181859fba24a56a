/*
 * Equipment and fashion browser for the controlled role. After half a second Start loads all equip
 * and fashion models, builds career buttons and slot buttons 1 to 12, selects the first career,
 * and lists slot 2 and the career's fashions. The list entries call the static methods, which
 * reach this component through instance, so Start must have run first. RandomChangeEquipCo keeps
 * applying random equips and careers until the coroutines are stopped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class TestEquip_veldelio : MonoBehaviour
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy; the static ChangeCareer and ChangeEquipType rely on
    /// it.
    /// </summary>
    private static TestEquip_veldelio instance;
    public Transform careerParent;
    public GameObject careerTemp;
    public Transform equipTypeParent;
    public GameObject equipTypeTemp;
    public Transform equipParent;
    public GameObject equipTemp;
    public Transform fashionParent;
    public GameObject fashionTemp;
    /// <summary>
    /// Sex for each career, indexed by career minus one, so careers 1 and 2 map to 0 and careers 3
    /// to 5 to 1.
    /// </summary>
    private static int[] sexes = { 0, 0, 1, 1, 1 };

    private static bool mFashion;

    private EquipModelSet mEquips;
    /// <summary>
    /// Career that UpdateEquip filters by; set by ChangeCareer.
    /// </summary>
    private static ActorCareerDef gCareer;
    IEnumerator Start()
    {
        instance = this;
        yield return new WaitForSeconds(0.5f);
        GameObject goEquip = GoHelper.CreateGameObject(transform, "Equips");
        mEquips = goEquip.AddComponent<EquipModelSet>();
        SetService.FillAllEquipModel(mEquips);
        SetService.FillAllFashionModel(SetService.gFashionModelSet);
        UpdateCareer();
        UpdateEquipType();
        // The career is set before UpdateEquip, which reads gCareer.career.
        ChangeCareer(SetService.gActorCareerDefSet.GetModelAt(0));
        UpdateEquip(2);
        GetFashions();
    }

    private void OnDestroy()
    {
        instance = null;
    }

    private void UpdateCareer()
    {
        for (int i = 0, count = SetService.gActorCareerDefSet.count; i < count; i++)
        {
            ActorCareerDef cd = SetService.gActorCareerDefSet.GetModelAt(i);
            GameObject go = GameObject.Instantiate<GameObject>(careerTemp);
            go.SetActive(true);
            go.transform.SetParent(careerParent);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<ViewModelBase>().datum = cd;
        }
    }

    private void UpdateEquipType()
    {
        // Builds one button for each equip slot number from 1 to 12.
        for (int i = 1; i < 13; i++)
        {
            TestEquipTypeModel item = new TestEquipTypeModel();
            item.equipType = i;
            GameObject go = GameObject.Instantiate<GameObject>(equipTypeTemp);
            go.SetActive(true);
            go.transform.SetParent(equipTypeParent);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<UIViewModelBase>().liteDatum = item;
        }
    }

    private void UpdateEquip(int equipType)
    {
        // Keeps equips of the given slot that the current career can use, then keeps only the
        // first of each model path, so equips sharing a model get one button.
        List<EquipModel> temp = mEquips.FindAllModel((x) =>
        {
            return x.equipPos == equipType && x.CareerValid(gCareer.career);
        });
        List<EquipModel> args = new List<EquipModel>();
        foreach (EquipModel em in temp)
        {
            if (!args.Exists((x) =>
            {
                return string.Equals(x.modelPath, em.modelPath);
            }))
            {
                args.Add(em);
            }
        }
        GoHelper.ClearChilds(equipParent, false);
        for (int i = 0, count = args.Count; i < count; i++)
        {
            EquipModel em = args[i];
            GameObject go = GameObject.Instantiate<GameObject>(equipTemp);
            go.SetActive(true);
            go.transform.SetParent(equipParent);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<ViewModelBase>().datum = em;
        }
    }

    public static void ChangeCareer(ActorCareerDef value)
    {
        gCareer = value;
        ZoneService.ctrlledRole.ChangeCareer(value, false);
        // Rebuilds the fashion list for the role's new career.
        instance.GetFashions();
    }

    public static void ChangeEquipType(TestEquipTypeModel type)
    {
        instance.UpdateEquip(type.equipType);
    }

    public static void ChangeEquip(EquipModel value)
    {
        ZoneService.ctrlledRole.ChangeEquip(value.equipPos, value.cfgId, 0, false);
    }

    public static void ChangeFashion(FashionModel value)
    {
        ZoneService.ctrlledRole.ChangeFashion(value, 0, false);
    }

    public void GetFashions()
    {
        // Reads the career from the controlled role rather than from gCareer.
        int career = ZoneService.ctrlledRole.careerDef.career;
        List<FashionModel> items = SetService.gFashionModelSet.GetAllModels();
        List<FashionModel> l = items.FindAll((x) =>
        {
            return x.career == career;
        });
        GoHelper.ClearChilds(fashionParent, false);
        foreach (FashionModel fm in l)
        {
            GameObject go = GameObject.Instantiate<GameObject>(fashionTemp);
            go.SetActive(true);
            go.transform.SetParent(fashionParent);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.GetComponent<TestFashionUIViewModel>().fm = fm;
            go.GetComponent<TestFashionUIViewModel>().text.text = fm.descText.finalText;
        }
    }

    public void OnRandomChangeEquip()
    {
        // Each call starts another loop; OnStopRandomChangeEquip stops them all, along with any
        // other coroutine on this component.
        base.StartCoroutine(RandomChangeEquipCo());
    }

    public void OnStopRandomChangeEquip()
    {
        StopAllCoroutines();
    }

    private IEnumerator RandomChangeEquipCo()
    {
        while (true)
        {
            EquipModel em = mEquips.GetModelAt(UnityEngine.Random.Range(0, mEquips.count));
            List<int> careers = em.ValidCareers();
            int career = careers[UnityEngine.Random.Range(0, careers.Count)];
            // The career from ValidCareers indexes the sexes table, so it must lie between 1 and
            // 5.
            int sex = sexes[career - 1];
            ChangeCareer(ZoneService.GetActorCareerDef(career, sex));
            Debug.Log(em.nameText.finalText);
            ChangeEquip(em);
            yield return null;
            yield return null;
            // Waits two frames per change, and half the time (Range(0,100) below 50) two more.
            if (UnityEngine.Random.Range(0, 100) < 50)
            {
                yield return null;
                yield return null;
            }
        }
    }
}
