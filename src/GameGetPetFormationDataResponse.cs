/*
 * Wraps the decoded reply to the pet formation data request and exposes its error code and
 * arguments through the ResponseBase properties, with an empty error message.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 请求获取宠物配队数据 响应
/// </summary>
public class GameGetPetFormationDataResponse : ResponseBase
{
    public GameSprotoType.game_c2s_get_pet_formation_data.response param;
    
    public GameGetPetFormationDataResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        // Gives -2 when no reply is attached; otherwise param.errno is returned directly, with no
        // explicit cast.
        get { return param != null ? param.errno : -2; }
    }

    public override List<string> errargs
    {
        // Null unless param exists and HasErr_args marks err_args as present.
        get { return(param != null && param.HasErr_args) ? param.err_args : null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
