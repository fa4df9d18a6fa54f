namespace CrossCutting.Helpers
{
    /// <summary>
    /// What order and cart line errors share; each keeps its own ErrorCode type.
    /// </summary>
    public interface IGenericError
    {
        string ErrorMsg { get; set; }
    }
}
