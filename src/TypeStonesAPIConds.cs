

/// <summary>
/// š­ŅĘķ ĘĘŌŠÆ· 2016-9-11
/// </summary>
public class TypeStonesAPIConds : SystemAPICondBaseModel { }
