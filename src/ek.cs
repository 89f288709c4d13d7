internal enum ek
{
}
