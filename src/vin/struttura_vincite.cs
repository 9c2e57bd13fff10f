namespace sistemi_lite_free.vin
{
    /// <summary>
    /// The latest draw: each wheel holds its name, then its five numbers.
    /// </summary>
    class struttura_vincite
    {
        public string[] ruota1, ruota2, ruota3, ruota4, ruota5, ruota6, ruota7, ruota8, ruota9, ruota10, ruota11;
    }
}
