

/// <summary>
/// Reads the firstname_female column of a CSV sheet into the value field of FirstNameFemaleDef
/// objects. DoInit caches that column's index before DoFillModel uses it, and the getters look the
/// column up by name.
/// </summary>
public class FirstNameFemaleDefCSVCfgLoader:CSVLiteModelCfgLoader
{  
    public  const  string c_firstname_female = "firstname_female";
    
    public int m_firstname_female_Idx = -1;

    public FirstNameFemaleDefCSVCfgLoader ()
    {

    }


    protected override void DoInit()
    {   
        base.DoInit();

        m_firstname_female_Idx = sheet.GetHeaderIndex (c_firstname_female);
        
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {   
        base.DoFillModel(mb, index);

        FirstNameFemaleDef modelIns = (FirstNameFemaleDef)mb;
        // The female first-name column lands in the value field; the cast throws unless mb is a
        // FirstNameFemaleDef.
        modelIns.value=GetStringEntryItemByIndex(index, m_firstname_female_Idx,modelIns.value);
    
        
        
    }
    
    

    /// firstname_female getters
    public string GetvalueById(int id,string def=null)
    {
        return GetEntryItem<string>(id, c_firstname_female, def);
    }
    public string GetvalueByIndex(int idx,string def=null)
    {
        return GetEntryItemByIndex<string>(idx, c_firstname_female, def);
    }
    


}
