/*
 * Builds and caches configuration-backed model objects from CSV sheets held by CfgService, with
 * one group of static helpers per model type. The FillAll methods walk every sheet row by index.
 * The keyed variants read each row's id, skip negative ids, and create and fill a model only when
 * the set has none under that id. The keyless variants create a fresh model for every row. The
 * ByList variants append a new instance per row to a caller-supplied list with no id check. The
 * FindElseCreate methods return the model stored under a key, creating and filling it from a cfg
 * id on a miss; some types also re-fill a cached model whose cfgId differs, and each two-argument
 * overload forwards to the shared global set for its type.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SetService : Singleton<SetService>
{
	/// <summary>
	/// Returns the model stored under key, creating it with cfgId and filling it from config on a
	/// miss. On a hit, the model is re-filled only when its stored cfgId differs. For example, key
	/// 5 first built from cfg 10 and later requested with cfg 12 is refreshed in place and the same
	/// instance comes back, while a repeat request with cfg 10 does no config work.
	/// </summary>
	public static ChengWeiModel FindElseCreateChengWeiModel(ChengWeiModelSet set, int key, int cfgId)
    {
        ChengWeiModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillChengWeiModel(model, cfgId);
        }
        else
        {
            // Only a changed cfg id triggers a re-read; a matching id returns the cached model as
            // is, so config changes under the same id are not picked up by this method.
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillChengWeiModel(model, cfgId);
            }
        }

        return model;
    }

    /// <summary>
    /// Uses the shared gChengWeiModelSet, so every caller of this overload gets the same cached
    /// model for a given key.
    /// </summary>
    public static ChengWeiModel FindElseCreateChengWeiModel(int key, int cfgId)
    {
        return FindElseCreateChengWeiModel(gChengWeiModelSet, key, cfgId);
    }


	/// <summary>
	/// Walks every sheet row by index and registers one model per distinct non-negative row id. If
	/// two rows share id 7, only the first creates and fills the model; the second finds it through
	/// GetModel and is skipped. Models already in the set are left untouched, so calling this again
	/// does not refresh them from the sheet.
	/// </summary>
	public static void FillAllCnNumberDef(CnNumberDefSet set)
	{
		var loader = CfgService.gCnNumberDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			// The row's id becomes the set key; a negative result means the row is skipped
			// entirely.
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				// Filling goes by row index i, not by id, so the model receives exactly the row
				// that supplied its key.
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Appends one new CnNumberDef per sheet row, in row order, with no id check, so rows with a
	/// negative or repeated id are included. The list is not cleared first, so calling this twice
	/// on the same list holds every row twice.
	/// </summary>
	public static void FillAllCnNumberDefByList(List<CnNumberDef> set)
	{
		var loader = CfgService.gCnNumberDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new CnNumberDef();

			// The model is added before it is filled, so if filling throws, the list keeps that
			// partly filled entry.
			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// On a miss the model is created under key alone and filled from cfgId. On a hit it is
	/// returned as is, even when cfgId differs, so key 3 built from cfg 40 and later requested with
	/// cfg 41 still holds cfg 40 data.
	/// </summary>
	public static CnNumberDef FindElseCreateCnNumberDef(CnNumberDefSet set, int key, int cfgId)
    {
        CnNumberDef model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			// Unlike the set-wide fill, this reads config by cfgId rather than by row index, so
			// key and cfgId may differ.
			CfgService.FillCnNumberDef(model, cfgId);
        }

        return model;
    }

    /// <summary>
    /// Forwards to the shared gCnNumberDefSet.
    /// </summary>
    public static CnNumberDef FindElseCreateCnNumberDef(int key, int cfgId)
    {
        return FindElseCreateCnNumberDef(gCnNumberDefSet, key, cfgId);
    }


	/// <summary>
	/// Same keyed fill as for CnNumberDef: negative ids are skipped, and the first row for each id
	/// wins.
	/// </summary>
	public static void FillAllColorDef(ColorDefSet set)
	{
		var loader = CfgService.gColorDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Builds a standalone list of every row's ColorDef, independent of the keyed set.
	/// </summary>
	public static void FillAllColorDefByList(List<ColorDef> set)
	{
		var loader = CfgService.gColorDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new ColorDef();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// A hit ignores cfgId entirely; only the first creation decides which config data the key
	/// carries.
	/// </summary>
	public static ColorDef FindElseCreateColorDef(ColorDefSet set, int key, int cfgId)
    {
        ColorDef model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillColorDef(model, cfgId);
        }

        return model;
    }

    public static ColorDef FindElseCreateColorDef(int key, int cfgId)
    {
        return FindElseCreateColorDef(gColorDefSet, key, cfgId);
    }


	/// <summary>
	/// This type has no per-row id lookup. Every row goes through the keyless CreateModel, and
	/// nothing here prevents a second call from creating models for the same rows again.
	/// </summary>
	public static void FillAllColorReplaceModel(ColorReplaceModelSet set)
	{
		var loader = CfgService.gColorReplaceModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// List counterpart of the keyless fill; each row becomes one appended entry, in sheet order.
	/// </summary>
	public static void FillAllColorReplaceModelByList(List<ColorReplaceModel> set)
	{
		var loader = CfgService.gColorReplaceModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new ColorReplaceModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// The first row for each non-negative id creates the model; later rows with that id are
	/// skipped.
	/// </summary>
	public static void FillAllCommonAddItem2Model(CommonAddItem2ModelSet set)
	{
		var loader = CfgService.gCommonAddItem2ModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	public static void FillAllCommonAddItem2ModelByList(List<CommonAddItem2Model> set)
	{
		var loader = CfgService.gCommonAddItem2ModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new CommonAddItem2Model();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// There is no re-fill on a cfgId mismatch for this type; the cached model is returned
	/// unchanged.
	/// </summary>
	public static CommonAddItem2Model FindElseCreateCommonAddItem2Model(CommonAddItem2ModelSet set, int key, int cfgId)
    {
        CommonAddItem2Model model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillCommonAddItem2Model(model, cfgId);
        }

        return model;
    }

    public static CommonAddItem2Model FindElseCreateCommonAddItem2Model(int key, int cfgId)
    {
        return FindElseCreateCommonAddItem2Model(gCommonAddItem2ModelSet, key, cfgId);
    }


	/// <summary>
	/// Models are created with the row id as both key and cfgId. A later
	/// FindElseCreateCommonConsumeItemModel(id, id) therefore sees a matching cfgId and skips the
	/// re-read, while a call with a different cfgId re-fills the shared instance.
	/// </summary>
	public static void FillAllCommonConsumeItemModel(CommonConsumeItemModelSet set)
	{
		var loader = CfgService.gCommonConsumeItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				// Passing csvId twice ties key and cfg id together for sheet-loaded models.
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Creates with cfgId on a miss, and re-reads config into the existing instance when the
	/// requested cfgId differs from the stored one.
	/// </summary>
	public static CommonConsumeItemModel FindElseCreateCommonConsumeItemModel(CommonConsumeItemModelSet set, int key, int cfgId)
    {
        CommonConsumeItemModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillCommonConsumeItemModel(model, cfgId);
        }
        else
        {
            // The same object is re-filled and returned, so anyone already holding it sees the new
            // values.
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillCommonConsumeItemModel(model, cfgId);
            }
        }

        return model;
    }

    /// <summary>
    /// Forwards to the shared gCommonConsumeItemModelSet.
    /// </summary>
    public static CommonConsumeItemModel FindElseCreateCommonConsumeItemModel(int key, int cfgId)
    {
        return FindElseCreateCommonConsumeItemModel(gCommonConsumeItemModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill with key and cfg id both set to the row id; rows already present keep their
	/// current data.
	/// </summary>
	public static void FillAllCompositeModel(CompositeModelSet set)
	{
		var loader = CfgService.gCompositeModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Re-fills on a cfgId mismatch. For example, key 8 loaded from the sheet with cfg 8 and then
	/// requested with cfg 9 is re-read from cfg 9 and stays under key 8.
	/// </summary>
	public static CompositeModel FindElseCreateCompositeModel(CompositeModelSet set, int key, int cfgId)
    {
        CompositeModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillCompositeModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillCompositeModel(model, cfgId);
            }
        }

        return model;
    }

    public static CompositeModel FindElseCreateCompositeModel(int key, int cfgId)
    {
        return FindElseCreateCompositeModel(gCompositeModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill using the one-argument CreateModel, so the row id serves only as the key here.
	/// </summary>
	public static void FillAllCutScene2Model(CutScene2ModelSet set)
	{
		var loader = CfgService.gCutScene2ModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Rows with a negative id are appended too, unlike in the keyed fill.
	/// </summary>
	public static void FillAllCutScene2ModelByList(List<CutScene2Model> set)
	{
		var loader = CfgService.gCutScene2ModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new CutScene2Model();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// The cached CutScene2Model is returned as is on a hit, whatever cfgId is passed.
	/// </summary>
	public static CutScene2Model FindElseCreateCutScene2Model(CutScene2ModelSet set, int key, int cfgId)
    {
        CutScene2Model model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillCutScene2Model(model, cfgId);
        }

        return model;
    }

    public static CutScene2Model FindElseCreateCutScene2Model(int key, int cfgId)
    {
        return FindElseCreateCutScene2Model(gCutScene2ModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; each new model takes the row id as both key and cfg id.
	/// </summary>
	public static void FillAllCutSceneModel(CutSceneModelSet set)
	{
		var loader = CfgService.gCutSceneModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Re-reads config when the cached model's cfgId differs from the requested one; otherwise
	/// returns the cached instance untouched.
	/// </summary>
	public static CutSceneModel FindElseCreateCutSceneModel(CutSceneModelSet set, int key, int cfgId)
    {
        CutSceneModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillCutSceneModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillCutSceneModel(model, cfgId);
            }
        }

        return model;
    }

    public static CutSceneModel FindElseCreateCutSceneModel(int key, int cfgId)
    {
        return FindElseCreateCutSceneModel(gCutSceneModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; the first row for each non-negative id wins, and existing models are not
	/// refreshed.
	/// </summary>
	public static void FillAllDamageTypeModel(DamageTypeModelSet set)
	{
		var loader = CfgService.gDamageTypeModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Same create-or-refresh rule as the other cfgId-tracking lookups here: fill on a miss,
	/// re-fill on a mismatch, return as is on a match.
	/// </summary>
	public static DamageTypeModel FindElseCreateDamageTypeModel(DamageTypeModelSet set, int key, int cfgId)
    {
        DamageTypeModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillDamageTypeModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillDamageTypeModel(model, cfgId);
            }
        }

        return model;
    }

    public static DamageTypeModel FindElseCreateDamageTypeModel(int key, int cfgId)
    {
        return FindElseCreateDamageTypeModel(gDamageTypeModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyless fill: one model per row through CreateModel(), with no check against models created
	/// by an earlier call.
	/// </summary>
	public static void FillAllDeviceDefModel(DeviceDefModelSet set)
	{
		var loader = CfgService.gDeviceDefModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Appends a DeviceDefModel per row to the caller's list without clearing it.
	/// </summary>
	public static void FillAllDeviceDefModelByList(List<DeviceDefModel> set)
	{
		var loader = CfgService.gDeviceDefModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new DeviceDefModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// Keyless fill; every sheet row is turned into a model regardless of its id.
	/// </summary>
	public static void FillAllDeviceModel(DeviceModelSet set)
	{
		var loader = CfgService.gDeviceModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// List variant; an empty sheet leaves the list unchanged.
	/// </summary>
	public static void FillAllDeviceModelByList(List<DeviceModel> set)
	{
		var loader = CfgService.gDeviceModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new DeviceModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// Keyless fill; the row index is the only link between a model and its sheet row.
	/// </summary>
	public static void FillAllDialogItemModel(DialogItemModelSet set)
	{
		var loader = CfgService.gDialogItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	public static void FillAllDialogItemModelByList(List<DialogItemModel> set)
	{
		var loader = CfgService.gDialogItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new DialogItemModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// Keyless fill; with zero entries the loop body never runs and the set is untouched.
	/// </summary>
	public static void FillAllEmotionDef(EmotionDefSet set)
	{
		var loader = CfgService.gEmotionDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	public static void FillAllEmotionDefByList(List<EmotionDef> set)
	{
		var loader = CfgService.gEmotionDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new EmotionDef();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// Keyed fill using the one-argument CreateModel; a duplicated row id keeps the first row's
	/// data.
	/// </summary>
	public static void FillAllEquipPolishCostItemModel(EquipPolishCostItemModelSet set)
	{
		var loader = CfgService.gEquipPolishCostItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	public static void FillAllEquipPolishCostItemModelByList(List<EquipPolishCostItemModel> set)
	{
		var loader = CfgService.gEquipPolishCostItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new EquipPolishCostItemModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// A hit returns the cached model and ignores cfgId.
	/// </summary>
	public static EquipPolishCostItemModel FindElseCreateEquipPolishCostItemModel(EquipPolishCostItemModelSet set, int key, int cfgId)
    {
        EquipPolishCostItemModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillEquipPolishCostItemModel(model, cfgId);
        }

        return model;
    }

    public static EquipPolishCostItemModel FindElseCreateEquipPolishCostItemModel(int key, int cfgId)
    {
        return FindElseCreateEquipPolishCostItemModel(gEquipPolishCostItemModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill storing the row id as both key and cfg id.
	/// </summary>
	public static void FillAllEquipQualityModel(EquipQualityModelSet set)
	{
		var loader = CfgService.gEquipQualityModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Re-fills in place when the requested cfgId differs from the cached one.
	/// </summary>
	public static EquipQualityModel FindElseCreateEquipQualityModel(EquipQualityModelSet set, int key, int cfgId)
    {
        EquipQualityModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillEquipQualityModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillEquipQualityModel(model, cfgId);
            }
        }

        return model;
    }

    public static EquipQualityModel FindElseCreateEquipQualityModel(int key, int cfgId)
    {
        return FindElseCreateEquipQualityModel(gEquipQualityModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; the row id doubles as the cfg id.
	/// </summary>
	public static void FillAllEquipSoulModel(EquipSoulModelSet set)
	{
		var loader = CfgService.gEquipSoulModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Key and cfgId are independent, so one key can be re-pointed at another config row by calling
	/// with a new cfgId.
	/// </summary>
	public static EquipSoulModel FindElseCreateEquipSoulModel(EquipSoulModelSet set, int key, int cfgId)
    {
        EquipSoulModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillEquipSoulModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillEquipSoulModel(model, cfgId);
            }
        }

        return model;
    }

    public static EquipSoulModel FindElseCreateEquipSoulModel(int key, int cfgId)
    {
        return FindElseCreateEquipSoulModel(gEquipSoulModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; negative ids are dropped, and the first row for each id is kept.
	/// </summary>
	public static void FillAllErrMsgDef(ErrMsgDefSet set)
	{
		var loader = CfgService.gErrMsgDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	public static void FillAllErrMsgDefByList(List<ErrMsgDef> set)
	{
		var loader = CfgService.gErrMsgDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new ErrMsgDef();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// A miss creates under key and fills from cfgId; a hit never re-reads config.
	/// </summary>
	public static ErrMsgDef FindElseCreateErrMsgDef(ErrMsgDefSet set, int key, int cfgId)
    {
        ErrMsgDef model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillErrMsgDef(model, cfgId);
        }

        return model;
    }

    public static ErrMsgDef FindElseCreateErrMsgDef(int key, int cfgId)
    {
        return FindElseCreateErrMsgDef(gErrMsgDefSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; a model that already exists under a row id keeps its data.
	/// </summary>
	public static void FillAllExchangeItemModel(ExchangeItemModelSet set)
	{
		var loader = CfgService.gExchangeItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	public static void FillAllExchangeItemModelByList(List<ExchangeItemModel> set)
	{
		var loader = CfgService.gExchangeItemModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new ExchangeItemModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Returns the cached model unchanged on a hit, whatever cfgId is passed.
	/// </summary>
	public static ExchangeItemModel FindElseCreateExchangeItemModel(ExchangeItemModelSet set, int key, int cfgId)
    {
        ExchangeItemModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillExchangeItemModel(model, cfgId);
        }

        return model;
    }

    public static ExchangeItemModel FindElseCreateExchangeItemModel(int key, int cfgId)
    {
        return FindElseCreateExchangeItemModel(gExchangeItemModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; the row id is stored as both key and cfg id, so a matching later lookup skips
	/// the re-read.
	/// </summary>
	public static void FillAllFashionLevelModel(FashionLevelModelSet set)
	{
		var loader = CfgService.gFashionLevelModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Re-reads config into the cached instance whenever the requested cfgId differs from the
	/// stored one.
	/// </summary>
	public static FashionLevelModel FindElseCreateFashionLevelModel(FashionLevelModelSet set, int key, int cfgId)
    {
        FashionLevelModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillFashionLevelModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillFashionLevelModel(model, cfgId);
            }
        }

        return model;
    }

    public static FashionLevelModel FindElseCreateFashionLevelModel(int key, int cfgId)
    {
        return FindElseCreateFashionLevelModel(gFashionLevelModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyless fill; each call creates models for every row again.
	/// </summary>
	public static void FillAllFirstNameDef(FirstNameDefSet set)
	{
		var loader = CfgService.gFirstNameDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	public static void FillAllFirstNameDefByList(List<FirstNameDef> set)
	{
		var loader = CfgService.gFirstNameDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new FirstNameDef();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// Keyless fill, structured the same as the FirstNameDef fill but reading its own loader.
	/// </summary>
	public static void FillAllFirstNameFemaleDef(FirstNameFemaleDefSet set)
	{
		var loader = CfgService.gFirstNameFemaleDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = set.CreateModel();

			loader.FillModelByEntryIndex(model, i);
		}
	}

	public static void FillAllFirstNameFemaleDefByList(List<FirstNameFemaleDef> set)
	{
		var loader = CfgService.gFirstNameFemaleDefCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new FirstNameFemaleDef();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}


	/// <summary>
	/// Keyed fill with the row id as key and cfg id; duplicate ids keep the first row.
	/// </summary>
	public static void FillAllFlowersModel(FlowersModelSet set)
	{
		var loader = CfgService.gFlowersModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId, csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Create on a miss, re-fill on a cfgId mismatch, and return as is on a match.
	/// </summary>
	public static FlowersModel FindElseCreateFlowersModel(FlowersModelSet set, int key, int cfgId)
    {
        FlowersModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key, cfgId); 
		
			CfgService.FillFlowersModel(model, cfgId);
        }
        else
        {
            if (model.cfgId != cfgId)
            {
                //重读cfg
                CfgService.FillFlowersModel(model, cfgId);
            }
        }

        return model;
    }

    public static FlowersModel FindElseCreateFlowersModel(int key, int cfgId)
    {
        return FindElseCreateFlowersModel(gFlowersModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill using the one-argument CreateModel.
	/// </summary>
	public static void FillAllFriendTypeModel(FriendTypeModelSet set)
	{
		var loader = CfgService.gFriendTypeModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	public static void FillAllFriendTypeModelByList(List<FriendTypeModel> set)
	{
		var loader = CfgService.gFriendTypeModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new FriendTypeModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// No cfgId tracking; a hit is returned unchanged.
	/// </summary>
	public static FriendTypeModel FindElseCreateFriendTypeModel(FriendTypeModelSet set, int key, int cfgId)
    {
        FriendTypeModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillFriendTypeModel(model, cfgId);
        }

        return model;
    }

    public static FriendTypeModel FindElseCreateFriendTypeModel(int key, int cfgId)
    {
        return FindElseCreateFriendTypeModel(gFriendTypeModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; negative ids are skipped, and the first row per id creates the model.
	/// </summary>
	public static void FillAllGameGroupTargetCfgModel(GameGroupTargetCfgModelSet set)
	{
		var loader = CfgService.gGameGroupTargetCfgModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// Appends every row's model to the list, including rows the keyed fill would skip.
	/// </summary>
	public static void FillAllGameGroupTargetCfgModelByList(List<GameGroupTargetCfgModel> set)
	{
		var loader = CfgService.gGameGroupTargetCfgModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new GameGroupTargetCfgModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// On a miss, fills from cfgId; on a hit, returns the cached model even if cfgId differs.
	/// </summary>
	public static GameGroupTargetCfgModel FindElseCreateGameGroupTargetCfgModel(GameGroupTargetCfgModelSet set, int key, int cfgId)
    {
        GameGroupTargetCfgModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillGameGroupTargetCfgModel(model, cfgId);
        }

        return model;
    }

    public static GameGroupTargetCfgModel FindElseCreateGameGroupTargetCfgModel(int key, int cfgId)
    {
        return FindElseCreateGameGroupTargetCfgModel(gGameGroupTargetCfgModelSet, key, cfgId);
    }


	/// <summary>
	/// Keyed fill; existing models under a row id are left as they are.
	/// </summary>
	public static void FillAllGameGroupTargetTypeCfgModel(GameGroupTargetTypeCfgModelSet set)
	{
		var loader = CfgService.gGameGroupTargetTypeCfgModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var csvId = loader.sheet.FindEntryId(i);
			
			if (csvId < 0)
				continue;

			var model = set.GetModel(csvId);
			if (null == model)
			{
				model = set.CreateModel(csvId); 
				
				loader.FillModelByEntryIndex(model, i);
			}

		}
	}

	/// <summary>
	/// List variant; the list grows by exactly the sheet's entry count per call.
	/// </summary>
	public static void FillAllGameGroupTargetTypeCfgModelByList(List<GameGroupTargetTypeCfgModel> set)
	{
		var loader = CfgService.gGameGroupTargetTypeCfgModelCSVCfgLoader;

		var n = loader.sheet.entryCount;
		for (int i = 0; i < n; ++i)
		{
			var model = new GameGroupTargetTypeCfgModel();

			set.Add(model);
			loader.FillModelByEntryIndex(model, i);
		}
	}

	/// <summary>
	/// Creates under key and fills from cfgId only on a miss; later calls never re-read.
	/// </summary>
	public static GameGroupTargetTypeCfgModel FindElseCreateGameGroupTargetTypeCfgModel(GameGroupTargetTypeCfgModelSet set, int key, int cfgId)
    {
        GameGroupTargetTypeCfgModel model = set.GetModel(key);
        if (model == null)
        {
			model = set.CreateModel(key); 
		
			CfgService.FillGameGroupTargetTypeCfgModel(model, cfgId);
        }

        return model;
    }

    /// <summary>
    /// Forwards to the shared gGameGroupTargetTypeCfgModelSet.
    /// </summary>
    public static GameGroupTargetTypeCfgModel FindElseCreateGameGroupTargetTypeCfgModel(int key, int cfgId)
    {
        return FindElseCreateGameGroupTargetTypeCfgModel(gGameGroupTargetTypeCfgModelSet, key, cfgId);
    }
}
