set -e
dotnet build -v q --nologo
check()
{
    expected=$1
    shift
    [ "$(dotnet run --no-build -- "$@")" = "$expected" ] || { echo "failed: $*"; exit 1; }
}
check "Started Remove walls
Disabled invisible walls
Disabled World Options Button" uk_construct "Invisible Walls" WorldOptionsButton
check "Started Remove walls" uk_level "Invisible Walls"
echo "2 passed, 0 failed"
