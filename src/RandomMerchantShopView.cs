/*
 * Random-merchant shop page. A classify button sets the current type and requests that type's item
 * list. Each entry is resolved to a shared RandomMerchantItemModel through SetService and filled
 * from the network data. The server purchase counts for all listed ids are then fetched before the
 * list is handed to the adapter. Clicking an item selects it, requests that one item's server
 * count and binds it to the right-hand purchase panel, and OnRefreshEvt repeats the request for
 * the last chosen type.
 */
using System.Collections.Generic;
using GameSprotoType;
using Sproto;
using UnityEngine;

public class RandomMerchantShopView : FragmentModel
{
    [SerializeField]
    private int topClassify = 11;

    public ShopClassifyAdapter shopClassifyAdapter;

    public RandomMerchantBuyPageRightView rightPart;

    public RandomMerchantItemAdapter adapter;

    private int curType;

    private List<RandomMerchantItemModel> randoms = new List<RandomMerchantItemModel>();
    private List<long> cfgIds = new List<long>();

    protected override void Awake()
    {
        base.Awake();
        if (shopClassifyAdapter != null)
        {
            shopClassifyAdapter.SetParam(topClassify);
        }
    }

    //商城的分类按钮响应
    private void OnShopClassifyBtnClicked(ShopClassifyDef item)
    {
        curType = item.memId;
        if (adapter != null)
        {
            // Clears the adapter data before the request, so the old list is gone until the new
            // response arrives.
            adapter.liteData = null;
            QuestItems(curType);
        }
    }


    //点击某件道具
    private void OnClickRandomShopBuyItem(LiteModel model)
    {
        if (rightPart != null && model != null)
        {
            if (adapter != null)
            {
                var viewModel = adapter.GetViewByLiteDatum(model);
                adapter.SetSelIdx(viewModel != null ? viewModel.memId : 0);
            }

            List<long> list = new List<long>();
            list.Add(model.cfgId);
            // The server-count request is asynchronous while the panel is bound straight away, so
            // the panel first shows the model's earlier server count; the same shared model
            // instance is updated when the reply arrives.
            GameFacade.QuestGetShopServerBanData(list, rsp =>
            {
                var response = (game_c2s_get_shop_server_bandata.response) rsp;
                if (response.errno.Equals(0) && response.HasList)
                {
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        RandomMerchantItemModel m =
                            SetService.FindElseCreateRandomMerchantItemModel((int) response.list[i].id,
                                (int) response.list[i].id);
                        m.UpdateServeCanBuyCount((int) response.list[i].value);
                    }
                }
            });
            rightPart.liteDatum = model;
            rightPart.OnClickItemChange();
        }
    }

    private void QuestItems(int type)
    {
        GameFacade.QuestGetRandomShopInfo(type, rsp =>
        {
            var response = (game_c2s_get_cloud_shop_data.response) rsp;
            if (response.errno.Equals(0))
            {
                // randoms is cleared only on a successful response; an error leaves the previous
                // list and nothing reaches the adapter.
                randoms.Clear();
                if (response.HasList)
                {
                    for (int i = 0; i < response.list.Count; i++)
                    {
                        RandomMerchantItemModel m =
                            SetService.FindElseCreateRandomMerchantItemModel((int) response.list[i].cfg_id,
                                (int) response.list[i].cfg_id);
                        m.SetParaByNetData(response.list[i]);
                        randoms.Add(m);
                    }
                }

                QuestAllItemServerBanCount(randoms);
            }
        });
    }

    public void OnRefreshEvt()
    {
        QuestItems(curType);
    }

    private void QuestAllItemServerBanCount(List<RandomMerchantItemModel> list)
    {
        // An empty list returns here, so the adapter keeps what it held, which is null after a
        // classify click.
        if (list == null || list.Count == 0)
        {
            return;
        }
        cfgIds.Clear();
        for (int i = 0, count = list.Count; i < count; i++)
        {
            cfgIds.Add(list[i].cfgId);
        }
        GameFacade.QuestGetShopServerBanData(cfgIds, rsp =>
        {
            var response = (game_c2s_get_shop_server_bandata.response) rsp;
            if (response.errno.Equals(0) && response.HasList)
            {
                for (int i = 0; i < response.list.Count; i++)
                {
                    RandomMerchantItemModel m =
                        SetService.FindElseCreateRandomMerchantItemModel((int) response.list[i].id,
                            (int) response.list[i].id);
                    m.UpdateServeCanBuyCount((int) response.list[i].value);
                }
            }

            // The adapter is filled even when the count request fails, in which case the models
            // keep their previous server counts.
            adapter.SetLiteData_New(list, true);
        });
    }
}
