namespace ModelServer {
    /// <summary>
    ///	产品明细表
    /// </summary>
    
    public class ProductOne {
        
        
    }
}
