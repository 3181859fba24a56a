

/// <summary>
/// Reads the firstname_male column of a CSV sheet into the value field of FirstNameDef objects.
/// DoInit caches that column's index, DoFillModel uses the cached index, and the two getters look
/// the column up by name.
/// </summary>
public class FirstNameDefCSVCfgLoader:CSVLiteModelCfgLoader
{  
    public  const  string c_firstname_male = "firstname_male";
    
    public int m_firstname_male_Idx = -1;

    public FirstNameDefCSVCfgLoader ()
    {

    }


    protected override void DoInit()
    {   
        base.DoInit();

        m_firstname_male_Idx = sheet.GetHeaderIndex (c_firstname_male);
        
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {   
        base.DoFillModel(mb, index);

        FirstNameDef modelIns = (FirstNameDef)mb;
        // The male first-name column lands in the generic value field, cast from mb, which must be
        // a FirstNameDef.
        modelIns.value=GetStringEntryItemByIndex(index, m_firstname_male_Idx,modelIns.value);
    
        
        
    }
    
    

    /// firstname_male getters
    public string GetvalueById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_firstname_male, def);
    }
    public string GetvalueByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_firstname_male, def);
    }
    


}
