using System;

/// <summary>
/// Marks a property (or field) of a model whose value is worth showing when the model is
/// inspected, such as a computed count or a path resolved at load time.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class ShowPropertyAttribute : System.Attribute
{
}
