# Welcome and 500 credits once, then the saved credits alone.
set -e
rm -f Slots_*
out=$(printf 'x\033' | timeout 60 dotnet run)
echo "$out" | grep -qz 'Welcome.*\$ 500'
echo 20 > Slots_credits
[ "$(printf '\033' | timeout 60 dotnet run)" = 'Credits : $ 20' ]
