namespace DBL
{
    public enum cLanguages
    {
        Arabic = 'A',
        English = 'E'
    }
}
