/*
 * Lets the player put one pet into a formation eye. OnOpen reads the eye id from the opening
 * intent before refreshing the pet list. AddPetToEye sends the request. Once the server answers
 * with errno 0, it flags the pet as placed, notifies listeners, marks the pet, eye and formation
 * sets dirty and closes the window.
 */
using System;

public class Pet_PetFormationAddPetWin : WindowModel
{
    public Pet_PetFormationAddWinApdater adapter;
    
    private int eyeId;

    private void OnOpen()
    {
        eyeId = intent.GetValue<int>("eyeId");
        adapter.Refresh();
    }

    private void AddPetToEye(PlayerPetModel model)
    {
        // An eye id of 0 is what the eye item passes when it has no eye model, so in that case
        // nothing is sent.
        if(model != null && eyeId != 0)
        {
            GameFacade.QuestSetFormationEyePet(eyeId, model.uid, delegate(Sproto.SprotoTypeBase rsp)
                {
                    var r = rsp as GameSprotoType.game_c2s_set_fomation_eye_pet.response;
                    if (r.errno.Equals(0))
                    {
                        var m = SetService.gPlayerPetModelSet.GetModel(model.uid);
                        if (m != null)
                        {
                            m.isInEye = true;
                        }
                        datum.NotifyDatumChange();
                        model.NotifyDatumChange();
                        PetService.GetTopScoreNoFightPet();
                        PetService.mPetModelSet.SetDirty();       
                        SetService.gPetFormationEyeModelSet.SetDirty();
                        SetService.gPetFormationModelSet.SetDirty();
                        UIService.CloseWindow(this);
                    }
                });
        }
    }
    
}
