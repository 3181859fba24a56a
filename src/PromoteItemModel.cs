/*
 * Instance model that wraps one PromoteItemCfg for list views.
 */
using UnityEngine;

[InstModel("", typeof(string), true)]
public class PromoteItemModel : ModelBase 
{
    public PromoteItemCfg cfg;
}
