

/// <summary>
/// Fills FriendMeetLiteModel rows with only what the base class fills, since no columns of its own
/// are read here.
/// </summary>
public  class  FriendMeetLiteModelCSVCfgLoader:CSVLiteModelCfgLoader
{  


    public  FriendMeetLiteModelCSVCfgLoader ()
    {

    }


    protected override void DoInit()
    {   
        base.DoInit();

        
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {   
        base.DoFillModel(mb, index);

        // The cast still throws InvalidCastException unless mb is a FriendMeetLiteModel.
        FriendMeetLiteModel modelIns = (FriendMeetLiteModel)mb;
    
        
        
    }
    
    

    
    


}
