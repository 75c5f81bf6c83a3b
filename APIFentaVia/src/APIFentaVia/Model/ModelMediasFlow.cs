namespace APIFentaVia.Model
{
    public class ModelMediasFlow
    {
        /// <summary>
        /// True sends the pending text as the caption of this media.
        /// </summary>
        public bool legenda { get; set; }
        public string Name { get; set; }
        public string File { get; set; }
        public string Extension { get; set; }
    }
}
