namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Hata kaydında hatanın hangi dosyadan geldiğini taşır.
    /// </summary>
    public class LogNesnesi
    {
        public string ClassAdi { get; set; }
    }
}
