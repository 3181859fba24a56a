/*
 * Reports the match basic info result with fixed values: it holds no decoded reply, so errno is
 * always 0, errargs always null and errmsg always empty.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

/// <summary>
/// 获取本场约战基本信息 响应
/// </summary>
public class GameGetWarInfoResponse : ResponseBase
{
    public GameGetWarInfoResponse(RequestBase request, bool timeout) : base (request, timeout)
    {
    }

    public override Int64 errno
    {
        get { return 0; }
    }

    public override List<string> errargs
    {
        get { return null; }
    }

    public override string errmsg
    {
        get { return string.Empty; }
    }
}
