/*
 * Test keyboard controls for the controlled actor, read in LateUpdate unless a text input has
 * focus. Space holds normal fighting, number keys use skills, Backspace breaks the current skill,
 * Tab selects the next role and P hides UI and monsters.
 */
using UnityEngine;
using System;

public class KeyboardInput : ZoneBaseInput
{
    static int gSkillOffset = 0;
    static int[] gSkillOrder;
    static bool gUseSkillOrder;
    bool mNormalFighting;

    // 注意：仅仅是测试.
    void UseSkill(int skillIdx)
    {
        // Keypad digits map to 0..9 and Alpha1..Alpha9 to 0..8, with Alpha0 as 9; ten is added per
        // offset step. For example, offset 1 and Alpha3 give 12, which an active order table
        // remaps to gSkillOrder[12].
        skillIdx += gSkillOffset * 10;
        if (gUseSkillOrder && gSkillOrder != null && skillIdx < gSkillOrder.Length) {
            skillIdx = gSkillOrder[skillIdx];
        }
        var skills = ctrlledActor.ai.otherSkills;
        // Out-of-range indices and skills not valid for manual use are ignored.
        if (skills != null && skillIdx < skills.Count) {
            var skill = skills[skillIdx];
            if (skill.validForManual) {
                AssistService.UseSkill(skill);
            }
        }
    }

    void NormalFighting(bool value)
    {
        AssistService.NormalFighting(value);
    }
    

    void LateUpdate()
    {
        if (UIService.isInputUI)
        {
            return;
        }
        if (UIInput.selection != null)
        {
            return;
        }
        if (ctrlledActor == null || actor == null || role == null) return;
        // Space starts fighting on key down, resends true each frame while held and sends false
        // once on release.
        if (mNormalFighting) {
            mNormalFighting = Input.GetKey(KeyCode.Space);
            NormalFighting(mNormalFighting);
        } else if (Input.GetKeyDown(KeyCode.Space)) {
            mNormalFighting = true;
            NormalFighting(true);
        }
        for (KeyCode k = KeyCode.Keypad0; k <= KeyCode.Keypad9; ++k) {
            if (Input.GetKeyDown(k)) {
                int skillIdx = k - KeyCode.Keypad0;
                UseSkill(skillIdx);
            }
        }
        for (KeyCode k = KeyCode.Alpha1; k <= KeyCode.Alpha9; ++k) {
            if (Input.GetKeyDown(k)) {
                int skillIdx = k - KeyCode.Alpha1;
                UseSkill(skillIdx);
            }
        }
        if (Input.GetKeyDown(KeyCode.Alpha0)) {
            UseSkill(9);
        }
        if(Input.GetKeyDown(KeyCode.Backspace)){
            ctrlledActor.useSkill.BreakSkill();
        }

        if (Input.GetKeyUp(KeyCode.Tab))
        {
            //根据之前的武将的ID获取下一个武将的ID
            AssistService.SelectNextRole();
        }
        if (Input.GetKeyUp(KeyCode.Z))
        {

        }
        if (Input.GetKeyUp(KeyCode.P))
        {
            TestService.HideUIAndMons();
        }
    }

    public static void SetSkillOffset(int value)
    {
        gSkillOffset = value;
    }

    public static void SetSkillOrder(bool use, int[] order)
    {
        gUseSkillOrder = use;
        gSkillOrder = order;
    }
}
