namespace WindowsFormsApp1.DuiBi.Dto
{
    /// <summary>
    /// 产品名称
    /// </summary>
    public class ProductName
    {
        //产品名称
        public string Name { get; set; }
    }
}
