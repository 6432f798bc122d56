mosquitto -d
until mosquitto_pub -t ping -n 2>/dev/null; do sleep 0.2; done
out=$(mktemp)
mosquitto_sub -t data -C 2 -W 120 > "$out" &
sleep 1
export LANG=sv_SE.UTF-8 MQTT_BROKER=localhost
dotnet run -- a=1 a=2,5 b=3
dotnet run
wait
cat "$out"
id='"session_id":"[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}"\}'
if grep -qxE '\{"a":2\.5000,"b":3\.0000,'"$id" "$out" && grep -qxE '\{'"$id" "$out"
then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
