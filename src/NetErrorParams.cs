/*
 * Immutable description of a failed network request: either a timeout, or a server error code with
 * a message and arguments. The static factories fill in the constructor for each case.
 */
using System.Collections.Generic;

public class NetErrorParams
{
	static public NetErrorParams CreateTimeout()
	{
		// Timeouts carry errno -2 and an empty message.
		return new NetErrorParams(true, -2, string.Empty, null);
	}

	static public NetErrorParams CreateError(long errno)
	{
		return new NetErrorParams(false, errno, string.Empty, null);
	}

	static public NetErrorParams CreateError(long errno, string errmsg, List<string> errargs = null)
	{
		return new NetErrorParams(false, errno, errmsg, errargs);
	}

	public NetErrorParams(bool timeout, long errno, string errmsg, List<string> errargs = null)
	{
		this.timeout = timeout;
		this.errno = errno;
		this.errmsg = errmsg;
		this.errargs = errargs;
	}

	/// <summary>
	/// 标识请求是否超时
	/// </summary>
	public bool timeout { get; private set; }

	/// <summary>
	/// 错误码
	/// </summary>
	public long errno { get; private set; }

	/// <summary>
	/// 错误信息
	/// </summary>
	public string errmsg { get; private set; }

	/// <summary>
	/// 错误信息参数列表
	/// </summary>
	public List<string> errargs { get; private set; }

	public override string ToString()
	{
		// A timeout prints only the word Timeout, without the errno.
		if (timeout)
		{
			return string.Format("Timeout");
		}
		else
		{
			return string.Format("Errno: {0}, Errmsg: {1}", errno, errmsg);
		}
	}
}
