namespace _BelvirioCore.Classes
{
}
