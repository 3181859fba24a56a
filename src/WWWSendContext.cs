using System;
using System.Collections.Generic;

/// <summary>
/// WWW请求上下文
/// </summary>
public class WWWSendContext
{
	/// <summary>
	/// url
	/// </summary>
	public string url;

	/// <summary>
	/// 每次提交的等待时间
	/// </summary>
	public int timeout = 3;

	/// <summary>
	/// 组装表单附带数据
	/// </summary>
	public Action<Dictionary<string, string>> formBuilder;

	/// <summary>
	/// 响应处理
	/// </summary>
	public Action<string, string> responseProcessor;

	/// <summary>
	/// Has no initializer, so it stays false unless the caller sets it for this request.
	/// </summary>
	public bool showWait;
    
    /// <summary>
    /// tag
    /// </summary>
	public string tag;
}
