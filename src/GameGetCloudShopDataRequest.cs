/*
 * Carries the game_c2s_get_cloud_shop_data payload and hands it to RequestBase as a
 * SprotoTypeBase.
 */
using GameSprotoType;
using Sproto;

public class GameGetCloudShopDataRequest : RequestBase
{
    /// <summary>
    /// Created eagerly; callers fill this instance and sproto_param returns it.
    /// </summary>
    public game_c2s_get_cloud_shop_data.request param = new game_c2s_get_cloud_shop_data.request();

    public GameGetCloudShopDataRequest(RequesterBase requester, int tag) : base(requester, tag)
    {
    }

    public override SprotoTypeBase sproto_param
    {
        get { return param; }
    }

    public GameGetCloudShopDataResponse cast_response
    {
        get { return (GameGetCloudShopDataResponse)this.response; }
    }
}
