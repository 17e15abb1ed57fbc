namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// The name most grid helpers of the forms give GridToolsBase3: the same helper over a
    /// DevExpress GridView and its BindingList&lt;T&gt;.
    /// </summary>
    public class GridToolsBase<T> : GridToolsBase3<T> where T : new()
    {
    }
}
