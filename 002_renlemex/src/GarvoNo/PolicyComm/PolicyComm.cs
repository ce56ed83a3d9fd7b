namespace renlemex.GarvoNo.PolicyComm
{
    // CommandEnroll imports this namespace; no policy communication is part of this program yet.
}
