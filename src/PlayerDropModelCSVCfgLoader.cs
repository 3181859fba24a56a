/*
 * Connects PlayerDropModel to the lite CSV loader without adding any columns; all filling is left
 * to the base class.
 */
using UnityEngine;
using System.Xml.Serialization;

public class PlayerDropModelCSVCfgLoader : CSVLiteModelCfgLoader
{



    protected override void DoInit()
    {
        base.DoInit();

	}

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        PlayerDropModel model = (PlayerDropModel)mb;



    }


}
