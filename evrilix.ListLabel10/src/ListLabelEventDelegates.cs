namespace evrilix.ListLabel10
{
    /// <summary>
    /// The delegate for the Enable Menu event
    /// </summary>
    public delegate void EnableMenuHandler(object sender, EnableMenuEventArgs e);

    /// <summary>
    /// The delegate for the Evaluate function event
    /// </summary>
    public delegate void EvaluateFunctionHandler(object sender, EvaluateFunctionEventArgs e);

    /// <summary>
    /// The delegate for the Check function syntax event
    /// </summary>
    public delegate void CheckFunctionSyntaxHandler(object sender, CheckFunctionSyntaxEventArgs e);

    /// <summary>
    /// The delegate for the Parameter auto complete event
    /// </summary>
    public delegate void ParameterAutoCompleteHandler(object sender, ParameterAutoCompleteEventArgs e);

    /// <summary>
    /// The delegate for the Evaluate event
    /// </summary>
    public delegate void EvaluateHandler(object sender, EvaluateEventArgs e);

}
